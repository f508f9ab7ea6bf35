namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// The fields the constructors in DisableEmbeddedNullableAttributes.cs set.
	/// </summary>
	internal sealed partial class NullableAttribute
	{
		public readonly byte[] NullableFlags;
	}

	internal sealed partial class NullableContextAttribute
	{
		public readonly byte Flag;
	}

	internal sealed partial class RefSafetyRulesAttribute
	{
		public readonly int Version;
	}
}
