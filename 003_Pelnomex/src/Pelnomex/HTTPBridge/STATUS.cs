namespace Pelnomex.HTTPBridge
{
    /// <summary>The status of an imported allergy, problem or alert.</summary>
    public enum STATUS
    {
        ACTIVE,
        INACTIVE,
        RESOLVED
    }
}
