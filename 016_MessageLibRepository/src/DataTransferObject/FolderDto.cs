using MessageLib.Enum;

namespace MessageLib.DataTransferObject
{
    /// <summary>
    /// A message folder of a user.
    /// </summary>
    public class FolderDto
    {
        public int Id { get; set; }

        public int UserId { get; set; }

        public string Name { get; set; }

        public FolderType FolderType { get; set; }
    }
}
