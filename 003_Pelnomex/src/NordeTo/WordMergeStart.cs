using Microsoft.Office.Interop.Word;

namespace NordeTo
{
    public partial class WordMerge
    {
        /// <summary>
        /// Starts Word for this merge and routes a close the user asks for to the callback.
        /// </summary>
        public WordMerge(INetWordMergeCallback callback)
        {
            _callback = callback;
            missing = System.Reflection.Missing.Value;
            _docState = DocumentState.Init;
            _applicationWord = new Application();
            _applicationWord.DocumentBeforeClose += wordApp_DocumentBeforeClose;
        }
    }
}
