/*
 * Pairs a link target with the method used to call it.
 */
namespace DataModel.DataTransferObject.eForms.NotMapped
{
    public class Links
    {
        public string Href { get; set; }

        public string Method { get; set; }
    }

}
