/*
 * Describes one database command parameter by its type, name and untyped value.
 */
using DataModel.Enum.eForms;

namespace DataModel.DataTransferObject.Common
{
    public class OraDbParameterValues
    {
        public DbTypeEnum OracleDbType { get; set; }

        public string ParamName { get; set; }

        public object Value { get; set; }
    }
}
