/*
 * Describes one language entry by its code, description and ISO code, plus integer and boolean
 * status fields.
 */
namespace FacultyModule.Code.Dto
{
    public class LanguageCdDto
    {
        public string LangCd { get; set; }
        public string Description { get; set; }
        public string IsoCode { get; set; }

        public int IsDeclined { get; set; }

        public int Default { get; set; }

        public bool Inactive { get; set; }

    }
}
