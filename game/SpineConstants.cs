/// <summary>
/// Static holder for one compile-time string constant shared across code.
/// </summary>
public static class SpineConstants { public const string BONE_PREFIX = "*"; }
