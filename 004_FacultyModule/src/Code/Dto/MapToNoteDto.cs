/*
 * Turns the rows of a single-table DataSet into NotesDto objects, one per row. NotesDto is a plain
 * holder whose properties mirror the note columns. MapToNoteDto reads each column by name and
 * converts it through WebConvert into the matching int, string, nullable DateTime or bool
 * property. The mapper keeps no state, so one instance can be reused for any number of calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CommonLib.Class;
using DataModel.DataTransferObject.Common;


namespace FacultyModule.Code.Dto
{
    public class NotesDto
    {
        public int Auto { get; set; }

        public int PId { get; set; }

        /// <summary>
        /// Filled from the ModifiedDateTime column; the property name differs from the column name,
        /// so a rename on either side needs the mapping updated.
        /// </summary>
        public DateTime? ModifiedDatTime { get; set; }

        public int TxId { get; set; }

        public int Site { get; set; }

        public string Text { get; set; }

        public int User { get; set; }

        public int Status { get; set; }

        public string Phase { get; set; }

        public int Seq { get; set; }

        public string Custom1 { get; set; }

        public string Custom2 { get; set; }

        public int AppUser { get; set; }

        public DateTime? AppDate { get; set; }

        public string Code { get; set; }

        public int Type { get; set; }

        public int OtherId { get; set; }

        public int Module { get; set; }

        public int SectionNo { get; set; }

        public DateTime? Date { get; set; }

        public DateTime? DeletionDate { get; set; }

        public int OrigId { get; set; }

        public DateTime? AddDateTime { get; set; }

        public bool IsTemplate { get; set; }
    }

    public class MapToNoteDto
    {

        /// <summary>
        /// Returns a new list on every call; the list is empty when ds is null, when ds holds any
        /// number of tables other than exactly one, or when that table has no rows.
        /// </summary>
        public List<NotesDto> MapDatasetToList(DataSet ds)
        {
            var result = new List<NotesDto>();
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count > 0)
            {
                // AddRange enumerates the Select at once, so every row is converted here; a column
                // name missing from the table makes the DataRow indexer throw ArgumentException,
                // which fails the whole call rather than skipping the row.
                result.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr => new NotesDto()
                {
                    Auto = WebConvert.ToInt(dr["Auto"]),
                    PId = WebConvert.ToInt(dr["PId"]),
                    ModifiedDatTime = WebConvert.ToDate(dr["ModifiedDateTime"]),
                    TxId = WebConvert.ToInt(dr["TxId"]),
                    Site = WebConvert.ToInt(dr["Site"]),
                    Text = WebConvert.ToString(dr["Text"]),
                    User = WebConvert.ToInt(dr["User"]),
                    Status = WebConvert.ToInt(dr["Status"]),
                    Phase = WebConvert.ToString(dr["Phase"]),
                    Seq = WebConvert.ToInt(dr["Seq"]),
                    Custom1 = WebConvert.ToString(dr["Custom1"]),
                    Custom2 = WebConvert.ToString(dr["Custom2"]),
                    AppUser = WebConvert.ToInt(dr["AppUser"]),
                    AppDate = WebConvert.ToDate(dr["AppDate"]),
                    Code = WebConvert.ToString(dr["Code"]),
                    Type = WebConvert.ToInt(dr["Type"]),
                    OtherId = WebConvert.ToInt(dr["OtherId"]),
                    Module = WebConvert.ToInt(dr["Module"]),
                    SectionNo = WebConvert.ToInt(dr["SectionNo"]),
                    Date = WebConvert.ToDate(dr["Date"]),
                    DeletionDate = WebConvert.ToDate(dr["DeletionDate"]),
                    OrigId = WebConvert.ToInt(dr["OrigId"]),
                    AddDateTime = WebConvert.ToDate(dr["AddDateTime"]),
                    IsTemplate =  WebConvert.ToBoolean(dr["IsTemplate"])

                }));
            }
            return result;
        }
    }
}
