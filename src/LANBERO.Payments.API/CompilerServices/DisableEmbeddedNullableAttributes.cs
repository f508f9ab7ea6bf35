using System;
using System.Diagnostics.CodeAnalysis;

namespace Microsoft.CodeAnalysis
{
	/// <summary>
	/// This class does not contribute any functionality and is used to disable Microsoft's embedded nullable attributes.
	/// </summary>
	[SuppressMessage("Minor Code Smell", "S4019", Justification = "This class was designed to disable the embedded attributes.")]
	[SuppressMessage("Minor Code Smell", "S3903", Justification = "This class was designed to disable the embedded attributes.")]
	internal sealed class EmbeddedAttribute : Attribute
	{
		/// <summary>
		/// Marker attribute with no behavior; only its presence matters.
		/// </summary>
		public EmbeddedAttribute()
		{
		}
	}
}

namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// This class does not contribute any functionality and is used to disable Microsoft's embedded nullable attributes.
	/// </summary>
	[SuppressMessage("Minor Code Smell", "S4019", Justification = "This class was designed to disable the embedded attributes.")]
	[SuppressMessage("Minor Code Smell", "S3903", Justification = "This class was designed to disable the embedded attributes.")]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
	internal sealed partial class NullableAttribute : Attribute
	{
		/// <summary>
		/// Single-byte form stores one flag, wrapped in an array so both constructors give the same
		/// shape.
		/// </summary>
		public NullableAttribute(byte b)
		{
			// NullableFlags is declared in another part of this partial class.
			NullableFlags = new byte[] { b };
		}

		/// <summary>
		/// Array form keeps one flag per type position; the array is stored as given, not copied.
		/// </summary>
		public NullableAttribute(byte[] b)
		{
			NullableFlags = b;
		}
	}

	/// <summary>
	/// This class does not contribute any functionality and is used to disable Microsoft's embedded nullable attributes.
	/// </summary>
	[SuppressMessage("Minor Code Smell", "S4019", Justification = "This class was designed to disable the embedded attributes.")]
	[SuppressMessage("Minor Code Smell", "S3903", Justification = "This class was designed to disable the embedded attributes.")]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = false, Inherited = false)]
	internal sealed partial class NullableContextAttribute : Attribute
	{
		/// <summary>
		/// Flag sets the default nullability for the members of the annotated type or method.
		/// </summary>
		public NullableContextAttribute(byte b)
		{
			Flag = b;
		}
	}

	/// <summary>
	/// This class does not contribute any functionality and is used to disable Microsoft's embedded nullable attributes.
	/// </summary>
	[SuppressMessage("Minor Code Smell", "S4019", Justification = "This class was designed to disable the embedded attributes.")]
	[SuppressMessage("Minor Code Smell", "S3903", Justification = "This class was designed to disable the embedded attributes.")]
	[AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
	internal sealed partial class RefSafetyRulesAttribute : Attribute
	{
		/// <summary>
		/// Version is declared in another part of this partial class.
		/// </summary>
		public RefSafetyRulesAttribute(int b)
		{
			Version = b;
		}
	}
}
