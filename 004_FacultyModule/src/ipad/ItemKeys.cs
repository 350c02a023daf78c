/*
 * Parses an underscore-delimited item key into five integers and maps the first one, a line type
 * code, onto a LineType category. The grouping matches the type codes that
 * ProviderApprove2.ParseData switches on. FormAdditional is a separate plain holder for a
 * FormAdditionalType, an id and a description.
 */
using System;
using System.Linq;

namespace FacultyModule.iPad
{
    public class ItemKeys
    {
        private readonly int _lineType;
        private readonly int _lineId;
        private readonly int _chartLnkId;
        private readonly int _patientId;
        private readonly int _trxTreatme2;
        /// <summary>
        /// RemoveEmptyEntries drops empty segments, so "3__12_0_45_7" still gives the parts 3, 12,
        /// 0, 45, 7. With fewer than five parts nothing is assigned and every field stays 0. Parts
        /// after the fifth are ignored, and a non-numeric part makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        public ItemKeys(string keyString)
        {
            string[] keyParts = keyString.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
            if (keyParts.Count() >= 5)
            {
                _lineType = Convert.ToInt32(keyParts[0]);
                _lineId = Convert.ToInt32(keyParts[1]);
                _chartLnkId = Convert.ToInt32(keyParts[2]);
                _patientId = Convert.ToInt32(keyParts[3]);
                _trxTreatme2 = Convert.ToInt32(keyParts[4]);
            }
        }

        public LineType LineType
        {
            get
            {
                // A key that failed to parse has _lineType 0, so it reports Treatment. Codes 8 and
                // 9, negative codes and codes above 17 fall to NotDefined.
                switch (_lineType)
                {
                    case 0:
                    case 1:
                    case 2:
                        return LineType.Treatment;
                    case 3:
                    case 4:
                        return LineType.Note;
                    case 5:
                        return LineType.SoapNote;
                    case 6:
                    case 7:
                        return LineType.Finding;
                    case 16:
                    case 17:
                        return LineType.Form;
                    case 10:
                    case 11:
                        return LineType.Perio;
                    case 12:
                    case 13:
                        return LineType.Letter;
                    case 14:
                    case 15:
                        return LineType.OrthoVisit;
                    default:
                        return LineType.NotDefined;
                }
            }
        }
        public int LineTypeId { get { return _lineType; } }
        public int LineId { get { return _lineId; } }
        public int ChartLnkId { get { return _chartLnkId; } }
        public int PatientId { get { return _patientId; } }
        public int TrxTreatme2 { get { return _trxTreatme2; } }
    }

    public class FormAdditional
    {
        public FormAdditionalType Type { get; set; }
        public string Id { get; set; }
        public string Description { get; set; }
    }
}
