namespace DotNetFrameworkExtendClass
{
    /// <summary>Helpers for sequences; ShimEnumerableX binds the type and no member yet.</summary>
    public static class EnumerableX
    {
    }
}
