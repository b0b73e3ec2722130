/*
 * Declares one method attribute and four enums for code annotations. In the three [Flags] enums,
 * composite members are bitwise ORs of single-bit members, so they can be tested with HasFlag.
 */
using System;

namespace DorneNo.Model.Annotations
{
    /// <summary>
    /// Marks a method that raises PropertyChanged for the property name it is given.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
    }

    public enum AssertionConditionType
    {
        IS_TRUE = 0,
        IS_FALSE = 1,
        IS_NULL = 2,
        IS_NOT_NULL = 3,
    }

    [Flags]
    public enum CollectionAccessType
    {
        None = 0,
        Read = 1 << 0,
        ModifyExistingContent = 1 << 1,
        /// <summary>
        /// UpdatedContent is 2 | 4 = 6, so it always includes the ModifyExistingContent bit.
        /// </summary>
        UpdatedContent = ModifyExistingContent | 1 << 2,
    }

    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Default refers to members declared after it, which C# allows, and equals 1 | 2 | 4 = 7.
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
        Access = 1 << 0,
        Assign = 1 << 1,
        InstantiatedWithFixedConstructorSignature = 1 << 2,

        InstantiatedNoFixedConstructorSignature = 1 << 3,
    }

    [Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// Default equals Itself, value 1.
        /// </summary>
        Default = Itself,
        Itself = 1 << 0,
        Members = 1 << 1,
        /// <summary>
        /// WithMembers is 1 | 2 = 3.
        /// </summary>
        WithMembers = Itself | Members,

        WithInheritors = 1 << 2,
    }
}
