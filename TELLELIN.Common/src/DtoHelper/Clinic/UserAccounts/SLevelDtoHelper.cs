using System.Data;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using Library;

namespace TELLELIN.Common.DtoHelper.Clinic.UserAccounts
{
    /// <summary>
    /// Builds an SLevelDto from SLEVEL columns of a row, named prefix + SLevel and Description.
    /// </summary>
    public static class SLevelDtoHelper
    {
        public static SLevelDto GetDto(DataRow dr, string prefix)
        {
            return new SLevelDto
            {
                Id = TELLELINConvert.ToInt(dr[prefix + "SLevel"]),
                Description = TELLELINConvert.ToString(dr[prefix + "Description"])
            };
        }
    }
}
