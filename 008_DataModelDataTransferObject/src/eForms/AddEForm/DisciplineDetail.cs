/*
 * Describes a discipline by code, description, import value, class code, color, swipe code and
 * grading type, and can carry the matching ClassDto.
 */
using DataModel.DataTransferObject.Common;

namespace DataModel.DataTransferObject.eForms.AddEForm
{
    public class DisciplineDetail
    {
        public string Discipline { get; set; }

        public string Description { get; set; }

        public string Import { get; set; }

        public string Class { get; set; }

        public int Color { get; set; }

        public string SwipeCode { get; set; }

        public short GradingType { get; set; }

        public ClassDto ClassDto { get; set; }
    }

}
