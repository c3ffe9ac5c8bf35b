using System;

namespace JoystickProgrammer.Annotations
{
	/// <summary>
	///   How to treat collection members
	/// </summary>
	[Flags]
	public enum CollectionAccessType
	{
		/// <summary>
		///   No action
		/// </summary>
		None = 0,

		/// <summary>
		///   Forces read for the elements
		/// </summary>
		Read = 1 << 0,

		/// <summary>
		///   Only items which belong to the collection can be changed, without adding/removing the collection members
		/// </summary>
		ModifyExistingContent = 1 << 1,

		/// <summary>
		///   Collection or its members can be changed
		/// </summary>
		UpdatedContent = 1 << 2 | ModifyExistingContent,
	}

	/// <summary>
	///   Indicates the kind of implicit use of a symbol.
	/// </summary>
	[Flags]
	public enum ImplicitUseKindFlags
	{
		/// <summary>
		/// Default combines Access, Assign and InstantiatedWithFixedConstructorSignature, so its
		/// value is 1 | 2 | 4 = 7; changing any of those three values changes Default too.
		/// </summary>
		Default = Access | Assign | InstantiatedWithFixedConstructorSignature,

		/// <summary>
		///   Only entity marked with attribute considered used.
		/// </summary>
		Access = 1,

		/// <summary>
		///   Indicates implicit assignment to a member.
		/// </summary>
		Assign = 2,

		/// <summary>
		///   Indicates implicit instantiation of a type with fixed constructor signature.
		///   That means any unused constructor parameters won't be reported as such.
		/// </summary>
		InstantiatedWithFixedConstructorSignature = 4,

		/// <summary>
		///   Indicates implicit instantiation of a type.
		/// </summary>
		InstantiatedNoFixedConstructorSignature = 8,
	}

	/// <summary>
	///   Indicates the target of a usage mark.
	/// </summary>
	[Flags]
	public enum ImplicitUseTargetFlags
	{
		/// <summary>
		/// Default is an alias for Itself, so both have the value 1 and compare equal.
		/// </summary>
		Default = Itself,
		Itself = 1,

		/// <summary>
		///   Members of entity marked with attribute are considered used.
		/// </summary>
		Members = 2,

		/// <summary>
		///   Entity marked with attribute and all its members considered used.
		/// </summary>
		WithMembers = Itself | Members,
	}

	/// <summary>
	///   Specifies the condition an asserted parameter is expected to meet.
	/// </summary>
	public enum AssertionConditionType
	{
		/// <summary>
		///   Indicates that the marked parameter should be evaluated to true.
		/// </summary>
		IS_TRUE = 0,

		/// <summary>
		///   Indicates that the marked parameter should be evaluated to false.
		/// </summary>
		IS_FALSE = 1,

		/// <summary>
		///   Indicates that the marked parameter should be evaluated to null value.
		/// </summary>
		IS_NULL = 2,

		/// <summary>
		///   Indicates that the marked parameter should be evaluated to not null value.
		/// </summary>
		IS_NOT_NULL = 3,
	}
}
