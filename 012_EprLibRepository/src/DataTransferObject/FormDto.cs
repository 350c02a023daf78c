namespace EprLib.DataTransferObject
{
    /// <summary>
    /// Form definition used to create a new patient form.
    /// </summary>
    public class FormDto
    {
        public int Id { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public string Instructions { get; set; }

        public bool IsInactive { get; set; }

        public bool CanBeMultiple { get; set; }

        public bool CanBeAssigned { get; set; }
    }
}
