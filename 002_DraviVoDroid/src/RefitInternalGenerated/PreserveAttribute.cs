/*
 * Declares a sealed Preserve attribute that can be placed on classes, structs, enums,
 * constructors, methods, properties, fields, events, interfaces and delegates, and is excluded
 * from code coverage. Its two public flags, AllMembers and Conditional, are plain fields with no
 * logic.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;

#pragma warning disable
namespace DraviVo.Droid.RefitInternalGenerated
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.AttributeUsage(
            global::System.AttributeTargets.Class
        |   global::System.AttributeTargets.Struct
        |   global::System.AttributeTargets.Enum
        |   global::System.AttributeTargets.Constructor
        |   global::System.AttributeTargets.Method
        |   global::System.AttributeTargets.Property
        |   global::System.AttributeTargets.Field
        |   global::System.AttributeTargets.Event
        |   global::System.AttributeTargets.Interface
        |   global::System.AttributeTargets.Delegate
    )]
    sealed class PreserveAttribute : global::System.Attribute
    {
        // Fields
        public bool AllMembers;

        public bool Conditional;
    }
}
#pragma warning restore
