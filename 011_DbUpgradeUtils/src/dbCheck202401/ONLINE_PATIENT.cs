/*
 * Describes the ONLINE_PATIENT table: thirteen column entries mixing siType 1, 2 and 12 entries,
 * one unique primary index on Id, and a header tying them together. The constructor assigns the
 * column list, the index list and then the header, in that order, because the header's initializer
 * reads the two list properties. GetTableDefn returns the finished header. With the most columns,
 * this description has the longest offset chain, so a change to an early column moves every later
 * span.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ONLINE_PATIENT
    {


        public List<stHdrOO4Ocol> ONLINE_PATIENT_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_PATIENT_idx { get; set; }
        public stHdrOO4Otbl ONLINE_PATIENT_tab { get; set; }

        /// <summary>
        /// Returns the header without rebuilding it; the values come from the constructor only.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ONLINE_PATIENT_tab;
        }



        public ONLINE_PATIENT()
        {

            #region column definition array
            // Text widths follow lPrec + 1: LastName (25) spans 10–36 (26 bytes), FirstName (30)
            // spans 38–69 (31 bytes), and the four 100-precision siType 1 entries each take 101
            // bytes. For example, Email runs 124–225, InsPlanType 227–328, InsCompany 330–431 and
            // InsGroupNo 433–534.
            ONLINE_PATIENT_col = new List<stHdrOO4Ocol>
                 {
                new stHdrOO4Ocol()
                {
                    // Id is the only column named in an index; the last column, Patient, has the
                    // same siType and lPrec but no index entry refers to it.
                    siColId =    1,
                    szName = "Id",
                    siType = 2,
                    lPrec =   10,
                    lBegPos =    0,
                    lEndPos =    8,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    2,
                    szName = "LastName",
                    siType = 1,
                    lPrec =   25,
                    lBegPos =   10,
                    lEndPos =   36,
                    lMaxLen =   26,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    3,
                    szName = "FirstName",
                    siType = 1,
                    lPrec =   30,
                    lBegPos =   38,
                    lEndPos =   69,
                    lMaxLen =   31,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    4,
                    szName = "Birth",
                    siType = 12,
                    lPrec =    1,
                    lBegPos =   71,
                    lEndPos =   79,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    5,
                    szName = "Sex",
                    siType = 2,
                    lPrec =    5,
                    lBegPos =   81,
                    lEndPos =   89,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    6,
                    szName = "ContactPhone",
                    siType = 1,
                    lPrec =   20,
                    lBegPos =   91,
                    lEndPos =  112,
                    lMaxLen =   21,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    7,
                    szName = "ContactType",
                    siType = 2,
                    lPrec =    5,
                    lBegPos =  114,
                    lEndPos =  122,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    8,
                    szName = "Email",
                    siType = 1,
                    lPrec =  100,
                    lBegPos =  124,
                    lEndPos =  225,
                    lMaxLen =  101,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    9,
                    szName = "InsPlanType",
                    siType = 1,
                    lPrec =  100,
                    lBegPos =  227,
                    lEndPos =  328,
                    lMaxLen =  101,

                },

                new stHdrOO4Ocol()
                {
                    siColId =   10,
                    szName = "InsCompany",
                    siType = 1,
                    lPrec =  100,
                    lBegPos =  330,
                    lEndPos =  431,
                    lMaxLen =  101,

                },

                new stHdrOO4Ocol()
                {
                    siColId =   11,
                    szName = "InsGroupNo",
                    siType = 1,
                    lPrec =  100,
                    lBegPos =  433,
                    lEndPos =  534,
                    lMaxLen =  101,

                },

                new stHdrOO4Ocol()
                {
                    siColId =   12,
                    szName = "InsSubscriberNo",
                    siType = 1,
                    lPrec =  100,
                    lBegPos =  536,
                    lEndPos =  637,
                    lMaxLen =  101,

                },

                new stHdrOO4Ocol()
                {
                    siColId =   13,
                    szName = "Patient",
                    siType = 2,
                    lPrec =   10,
                    lBegPos =  639,
                    lEndPos =  647,
                    lMaxLen =    8,

                }
             };

            #endregion column definition array


            #region index definition array
            // Only the primary index is added, so siNumIdx in the header stays 1. Adding an index
            // means adding an Add call and raising that count.
            ONLINE_PATIENT_idx = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex ONLINE_PATIENT_idx_1 = new stHdrOO4Oindex()
            {

                szTableName = "ONLINE_PATIENT",
                siIdxId = 1,
                szName = "ONLINE_PATIENT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, }
            };

            ONLINE_PATIENT_idx.Add(ONLINE_PATIENT_idx_1);


            #endregion index definition array


            #region table and associated definition array
            // siNumCol 13 must match the list above. lRecSize 649 is Patient's lEndPos (647) plus
            // 2. lBufSize 682 is stored directly rather than derived from the spans.
            ONLINE_PATIENT_tab = new stHdrOO4Otbl()
            {
                szTableName = "ONLINE_PATIENT",
                siNumCol = 13,
                lRecSize = 649,
                lBufSize = 682,
                pColumn = ONLINE_PATIENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ONLINE_PATIENT_idx
            };
            #endregion table and associated definition array
        }




    }
}
