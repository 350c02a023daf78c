/*
 * Holds a class entry's id, description, rank, module and background color, with no serialization
 * attributes.
 */
namespace DataModel.DataTransferObject.eForms.AddEForm
{
    public class Class
    {
        public string Id { get; set; }

        public string Description { get; set; }

        public int Rank { get; set; }

        public short Module { get; set; }

        public int BkgColor { get; set; }
    }
}
