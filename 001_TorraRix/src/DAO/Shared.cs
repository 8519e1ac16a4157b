/*
 * Holds the constant application domain that partner links are built from.
 */
using System;

namespace TorraRix.DAO
{
    public class Shared
    {
        public const string AppDomain = "https://portal.example";
    }
}
