using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTEMPHIS
    {
        public List<stHdrOO4Ocol> PTEMPHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTEMPHIS_idx { get; set; }
        public stHdrOO4Otbl PTEMPHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEMPHIS_tab;
        }

        public PTEMPHIS()
        {
            PTEMPHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PtEmpHis",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "HistoryType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Employer",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Primary",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Area",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 50,
                    lEndPos = 55,
                    lMaxLen = 5,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Tel",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 57,
                    lEndPos = 66,
                    lMaxLen = 9,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Ext",
                    siType = 1,
                    lPrec = 6,
                    lBegPos = 68,
                    lEndPos = 75,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Occupation",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 77,
                    lEndPos = 108,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Time",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 140,
                    lEndPos = 148,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 150,
                    lEndPos = 158,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 160,
                    lEndPos = 168,
                    lMaxLen = 8,
                },
            };

            List<stHdrOO4Oindex> arrIdx = new List<stHdrOO4Oindex>();
            arrIdx.Add(new stHdrOO4Oindex { szTableName = "PTEMPHIS", siIdxId = 1, szName = "PTEMPHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            arrIdx.Add(new stHdrOO4Oindex { szTableName = "PTEMPHIS", siIdxId = 2, szName = "PTEMPHIS_PTEMPLOYKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 4 } });
            PTEMPHIS_idx = arrIdx;

            PTEMPHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTEMPHIS",
                siNumCol = 15,
                lRecSize = 170,
                lBufSize = 234,
                pColumn = PTEMPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTEMPHIS_idx,
            };
        }
    }

    public class PTEMPLOY
    {
        public List<stHdrOO4Ocol> PTEMPLOY_col { get; set; }
        public List<stHdrOO4Oindex> PTEMPLOY_idx { get; set; }
        public stHdrOO4Otbl PTEMPLOY_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEMPLOY_tab;
        }

        public PTEMPLOY()
        {
            PTEMPLOY_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Employer",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Primary",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Area",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 30,
                    lEndPos = 35,
                    lMaxLen = 5,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Tel",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 37,
                    lEndPos = 46,
                    lMaxLen = 9,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Ext",
                    siType = 1,
                    lPrec = 6,
                    lBegPos = 48,
                    lEndPos = 55,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Occupation",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 57,
                    lEndPos = 88,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Time",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 140,
                    lEndPos = 148,
                    lMaxLen = 8,
                },
            };

            List<stHdrOO4Oindex> arrIdx = new List<stHdrOO4Oindex>();
            arrIdx.Add(new stHdrOO4Oindex { szTableName = "PTEMPLOY", siIdxId = 1, szName = "PTEMPLOY_EMPLOYER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            arrIdx.Add(new stHdrOO4Oindex { szTableName = "PTEMPLOY", siIdxId = 2, szName = "PTEMPLOY_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            arrIdx.Add(new stHdrOO4Oindex { szTableName = "PTEMPLOY", siIdxId = 3, szName = "PTEMPLOY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            arrIdx.Add(new stHdrOO4Oindex { szTableName = "PTEMPLOY", siIdxId = 4, szName = "PTEMPLOY_PRIMARYFLAGKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 3 } });
            PTEMPLOY_idx = arrIdx;

            PTEMPLOY_tab = new stHdrOO4Otbl
            {
                szTableName = "PTEMPLOY",
                siNumCol = 13,
                lRecSize = 150,
                lBufSize = 202,
                pColumn = PTEMPLOY_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = PTEMPLOY_idx,
            };
        }
    }

    public class PTERX
    {
        public List<stHdrOO4Ocol> PTERX_col { get; set; }
        public List<stHdrOO4Oindex> PTERX_idx { get; set; }
        public stHdrOO4Otbl PTERX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTERX_tab;
        }

        public PTERX()
        {
            PTERX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "LastUpdateRx",
                    siType = 1,
                    lPrec = 24,
                    lBegPos = 10,
                    lEndPos = 35,
                    lMaxLen = 25,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "LastUpdateMeds",
                    siType = 1,
                    lPrec = 24,
                    lBegPos = 37,
                    lEndPos = 62,
                    lMaxLen = 25,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "LastUpdateReviews",
                    siType = 1,
                    lPrec = 24,
                    lBegPos = 64,
                    lEndPos = 89,
                    lMaxLen = 25,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "LastUpdateAllergies",
                    siType = 1,
                    lPrec = 24,
                    lBegPos = 91,
                    lEndPos = 116,
                    lMaxLen = 25,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "LastUpdateProblems",
                    siType = 1,
                    lPrec = 24,
                    lBegPos = 118,
                    lEndPos = 143,
                    lMaxLen = 25,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "RequiresSync",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 145,
                    lEndPos = 153,
                    lMaxLen = 8,
                },
            };

            List<stHdrOO4Oindex> arrIdx = new List<stHdrOO4Oindex>();
            arrIdx.Add(new stHdrOO4Oindex { szTableName = "PTERX", siIdxId = 1, szName = "PTERX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PTERX_idx = arrIdx;

            PTERX_tab = new stHdrOO4Otbl
            {
                szTableName = "PTERX",
                siNumCol = 7,
                lRecSize = 155,
                lBufSize = 162,
                pColumn = PTERX_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTERX_idx,
            };
        }
    }

    public class PTFACUL
    {
        public List<stHdrOO4Ocol> PTFACUL_col { get; set; }
        public List<stHdrOO4Oindex> PTFACUL_idx { get; set; }
        public stHdrOO4Otbl PTFACUL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTFACUL_tab;
        }

        public PTFACUL()
        {
            PTFACUL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PtFacul",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Faculty",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 30,
                    lEndPos = 46,
                    lMaxLen = 16,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 48,
                    lEndPos = 56,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 58,
                    lEndPos = 66,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "IsPrimary",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 68,
                    lEndPos = 76,
                    lMaxLen = 8,
                },
            };

            List<stHdrOO4Oindex> arrIdx = new List<stHdrOO4Oindex>();
            arrIdx.Add(new stHdrOO4Oindex { szTableName = "PTFACUL", siIdxId = 1, szName = "PTFACUL_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 38, siColIdxId = new short[] { 2, 3, 4 } });
            arrIdx.Add(new stHdrOO4Oindex { szTableName = "PTFACUL", siIdxId = 2, szName = "PTFACUL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PTFACUL_idx = arrIdx;

            PTFACUL_tab = new stHdrOO4Otbl
            {
                szTableName = "PTFACUL",
                siNumCol = 7,
                lRecSize = 78,
                lBufSize = 106,
                pColumn = PTFACUL_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTFACUL_idx,
            };
        }
    }

    public class PTFACULH
    {
        public List<stHdrOO4Ocol> PTFACULH_col { get; set; }
        public List<stHdrOO4Oindex> PTFACULH_idx { get; set; }
        public stHdrOO4Otbl PTFACULH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTFACULH_tab;
        }

        public PTFACULH()
        {
            PTFACULH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PtFaculH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PtFacul",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Faculty",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 40,
                    lEndPos = 56,
                    lMaxLen = 16,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 58,
                    lEndPos = 66,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 68,
                    lEndPos = 76,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "IsPrimary",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 78,
                    lEndPos = 86,
                    lMaxLen = 8,
                },
            };

            List<stHdrOO4Oindex> arrIdx = new List<stHdrOO4Oindex>();
            arrIdx.Add(new stHdrOO4Oindex { szTableName = "PTFACULH", siIdxId = 1, szName = "PTFACULH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            arrIdx.Add(new stHdrOO4Oindex { szTableName = "PTFACULH", siIdxId = 2, szName = "PTFACULH_PTFACULKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            PTFACULH_idx = arrIdx;

            PTFACULH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTFACULH",
                siNumCol = 8,
                lRecSize = 88,
                lBufSize = 122,
                pColumn = PTFACULH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTFACULH_idx,
            };
        }
    }

    public class PTFUND
    {
        public List<stHdrOO4Ocol> PTFUND_col { get; set; }
        public List<stHdrOO4Oindex> PTFUND_idx { get; set; }
        public stHdrOO4Otbl PTFUND_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTFUND_tab;
        }

        public PTFUND()
        {
            PTFUND_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PtFund",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Insurance",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Amount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "TrxType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "TrxOrigRecNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 59,
                    lEndPos = 67,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 200,
                    lBegPos = 69,
                    lEndPos = 270,
                    lMaxLen = 201,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Method",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 272,
                    lEndPos = 280,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 282,
                    lEndPos = 290,
                    lMaxLen = 8,
                },
            };

            List<stHdrOO4Oindex> arrIdx = new List<stHdrOO4Oindex>();
            arrIdx.Add(new stHdrOO4Oindex { szTableName = "PTFUND", siIdxId = 1, szName = "PTFUND_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            arrIdx.Add(new stHdrOO4Oindex { szTableName = "PTFUND", siIdxId = 2, szName = "PTFUND_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            arrIdx.Add(new stHdrOO4Oindex { szTableName = "PTFUND", siIdxId = 3, szName = "PTFUND_TRXORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7 } });
            PTFUND_idx = arrIdx;

            PTFUND_tab = new stHdrOO4Otbl
            {
                szTableName = "PTFUND",
                siNumCol = 10,
                lRecSize = 292,
                lBufSize = 330,
                pColumn = PTFUND_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTFUND_idx,
            };
        }
    }
}
