/*
 * Adds a membership test so a TaskStates value can be checked against several states in one call.
 */
using System;
using TorraRix.Enums;

namespace TorraRix.DAO
{
    public static class Extensions
    {
        public static Boolean IsIn(this TaskStates arg, params TaskStates[] keys)
        {
            // Compares by equality in the given order and stops at the first match; with no keys
            // passed the loop never runs and the result is false.
            foreach (var k in keys)
                if (arg == k)
                    return true;

            return false;
        }
    }
}
