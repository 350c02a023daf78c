namespace FacultyModule.Code.Classes
{
//    ID of the procedure (Chart Line Code Descriptor)
//    Description of the procedure
    public class Procedure
    {
        #region Fields

        /// <summary>
        /// The ID is the chart line code descriptor and is kept as a string.
        /// </summary>
        public string ID { get; set; }
        public string Description { get; set; }
        public bool RequireGrading { get; set; }
        public double RelValue { get; set; }
        
        #endregion
    }
}
