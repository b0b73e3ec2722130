/*
 * Declares an internal marker attribute usable on types, constructors, methods, properties,
 * fields, events and delegates. It is hidden from editor browsing and excluded from coverage. Its
 * two public bool fields are set as named arguments, as in [Preserve(AllMembers = true)], and it
 * cannot be applied twice to one target.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace DorneNo.ModelRefitInternalGenerated
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Delegate | AttributeTargets.Enum | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Struct), ExcludeFromCodeCoverage, EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }
}
