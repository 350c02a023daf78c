namespace NordeTo
{
    /// <summary>What the host is told by WordMerge: the user asked Word to close the document.</summary>
    public interface INetWordMergeCallback
    {
        /// <summary>The host answers with WordMerge.Close or WordMerge.CancelClose.</summary>
        void OnCloseDocument(string fullName);
    }
}
