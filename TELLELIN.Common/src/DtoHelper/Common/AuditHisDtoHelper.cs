using System.Data;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using Library;

namespace TELLELIN.Common.DtoHelper.Common
{
    /// <summary>
    /// Builds an AuditHisDto from the audit columns of a row, named prefix + Id, DateTime, UserId,
    /// LastName, FirstName, PreferredName, MiddleName, StationId, TableName and HistoryType.
    /// </summary>
    public static class AuditHisDtoHelper
    {
        public static AuditHisDto GetAuditHisDto(DataRow dr, string prefix)
        {
            return new AuditHisDto
            {
                Id = TELLELINConvert.ToInt(dr[prefix + "Id"]),
                DateTime = TELLELINConvert.ToDate(dr[prefix + "DateTime"]),
                UserId = TELLELINConvert.ToInt(dr[prefix + "UserId"]),
                LastName = TELLELINConvert.ToString(dr[prefix + "LastName"]),
                FirstName = TELLELINConvert.ToString(dr[prefix + "FirstName"]),
                PreferredName = TELLELINConvert.ToString(dr[prefix + "PreferredName"]),
                MiddleName = TELLELINConvert.ToString(dr[prefix + "MiddleName"]),
                StationId = TELLELINConvert.ToInt(dr[prefix + "StationId"]),
                TableName = TELLELINConvert.ToString(dr[prefix + "TableName"]),
                HistoryType = (HistoryType)TELLELINConvert.ToInt(dr[prefix + "HistoryType"])
            };
        }
    }
}
