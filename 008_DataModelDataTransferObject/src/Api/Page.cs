using System;

namespace DataModel.DataTransferObject.Api
{
    /// <summary>
    /// Represents response option to perform paging against specific endpoint 
    /// </summary>
    public class Page
    {
        /// <summary>
        /// Gets or sets the index of the current page
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Gets or sets the size of the page
        /// </summary>
        public int Size { get; set; }
    }
}
