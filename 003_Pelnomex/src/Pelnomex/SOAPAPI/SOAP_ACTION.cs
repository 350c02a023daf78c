namespace Pelnomex.SOAPAPI
{
    /// <summary>The action named in an RVC request's Action element.</summary>
    public enum SOAP_ACTION
    {
        Add,
        Update,
        Delete
    }
}
