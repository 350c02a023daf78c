namespace FacultyModule.Code.Classes
{
    public class GradeInput
    {
        #region Fields
        /// <summary>
        /// Question ID
        /// </summary>
        public string Key
        {
            get { return Item.ToString() + "_" + Type.ToString() + "_" + ID.ToString() + "_" + Treatment.ToString(); }
        }
        public int Item { get; set; }

        /// <summary>
        /// Term type -> 1,2,3,4
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// Procedure Id
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Treatment
        /// </summary>
        public int Treatment { get; set; }

        /// <summary>
        /// The answer
        /// </summary>
        public string Answer { get; set; }
        
        /// <summary>
        /// If there is a comment for the answer on the question
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Marks if the selection of the question has changed
        /// </summary>
        public bool IsChanged { get; set; }

        /// <summary>
        /// Marks if the answer has been processed
        /// </summary>
        public bool IsProcessed { get; set; }

        #endregion
    }
}
