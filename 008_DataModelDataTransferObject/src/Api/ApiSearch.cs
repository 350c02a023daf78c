namespace DataModel.DataTransferObject.Api
{
    /// <summary>
    /// Represents request option to perform search against specific endpoint 
    /// </summary>
    public class ApiSearch
    {
        /// <summary>
        /// A filter parameter to an endpoint to search for certain criteria
        /// </summary>
        public string Filter { get; set; }
    }
}
