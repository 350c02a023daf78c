/*
 * Defines fixed schema descriptions for seven tables, one class per table, each built entirely
 * from literal values in its constructor. Each constructor fills a column list, then an index list
 * whose entries refer to columns by their siColId, and last a table header that takes both lists
 * plus the column and index counts, record size and primary-index position. GetTableDefn returns
 * that header as stored, so it reflects whatever the constructor or a later setter left there. The
 * numbers in every class follow shared layout rules, so adding or widening a column means updating
 * positions, sizes and key lengths together.
 */
using System.Collections.Generic;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Schema description for PERSITE: nine columns and a single primary index over three of them.
    /// </summary>
    public class PERSITE
    {
      
        /// <summary>
        /// Column descriptors in siColId order. Each lBegPos is two past the previous lEndPos, and
        /// lEndPos minus lBegPos equals lMaxLen. For example, PerCond spans 0 to 7 with length 7,
        /// so Site then starts at 9.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PERSITE_col { get; set; }

        /// <summary>
        /// Index descriptors. siColIdxId holds 1-based siColId values, not positions in the column
        /// list.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> PERSITE_idx { get; set; }

        /// <summary>
        /// Table header assembled last in the constructor from the two lists above.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl PERSITE_tab { get; set; }



        /// <summary>
        /// Returns PERSITE_tab without rebuilding it. Because the property has a public setter, any
        /// value assigned after construction, including null, is what comes back.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PERSITE_tab;
        }

        /// <summary>
        /// Builds columns, then the index, then the header. The header comes last because it is
        /// given the already populated lists.
        /// </summary>
        public PERSITE()
        { 
          // Columns of siType 96 or 1 have lMaxLen one more than lPrec; PerCond's precision of 6
          // gives 7. Every column of siType 2 or 12 in this file takes 8, whatever its lPrec.
          PERSITE_col = new List<dbCheckShared.stHdrOO4Ocol>()
          {
                   {new dbCheckShared.stHdrOO4Ocol () {siColId =1,szName = "PerCond",siType =96,
                        lPrec =6,lBegPos =0,lEndPos =7,lMaxLen =7}},
                   {new dbCheckShared.stHdrOO4Ocol () {siColId =2,szName = "Site",siType =2,
                        lPrec =5,lBegPos =9,lEndPos =17,lMaxLen =8}},
                   {new dbCheckShared.stHdrOO4Ocol () {siColId =3,szName = "Facial1",siType =2,
                        lPrec =5,lBegPos =19,lEndPos =27,lMaxLen =8}},
                   {new dbCheckShared.stHdrOO4Ocol () {siColId =4,szName = "Facial2",siType =2,
                        lPrec =5,lBegPos =29,lEndPos =37,lMaxLen =8}},
                   {new dbCheckShared.stHdrOO4Ocol () {siColId =5,szName = "Facial3",siType =2,
                        lPrec =5,lBegPos =39,lEndPos =47,lMaxLen =8}},
                   {new dbCheckShared.stHdrOO4Ocol () {siColId =6,szName = "Lingual1",siType =2,
                        lPrec =5,lBegPos =49,lEndPos =57,lMaxLen =8}},
                   {new dbCheckShared.stHdrOO4Ocol () {siColId =7,szName = "Lingual2",siType =2,
                        lPrec =5,lBegPos =59,lEndPos =67,lMaxLen =8}},
                   {new dbCheckShared.stHdrOO4Ocol () {siColId =8,szName = "Lingual3",siType =2,
                        lPrec =5,lBegPos =69,lEndPos =77,lMaxLen =8}},
                   {new dbCheckShared.stHdrOO4Ocol () {siColId =9,szName = "Arch",siType =2,
                        lPrec =5,lBegPos =79,lEndPos =87,lMaxLen =8}}
          };


          PERSITE_idx = new  List<dbCheckShared.stHdrOO4Oindex> ();
                 // Key length is the sum of the key columns' lMaxLen plus 2 per key column:
                 // PerCond 7 + Site 8 + Arch 8 = 23, plus 3 × 2, gives 29. siFldsInKey must equal
                 // the number of entries in siColIdxId.
                 PERSITE_idx.Add ( new dbCheckShared.stHdrOO4Oindex () {
                          szTableName ="PERSITE" , siIdxId=1 ,szName = "PERSITE_PRIMARY" , siPrimary  =1 , siUnique  =1 , siFldsInKey  =3 ,lKeyLen  =29  ,
                          siColIdxId = new short[]{1,2,9} 
                 });

                 // siNumCol and siNumIdx repeat the list counts rather than deriving them, so they
                 // must be edited along with the lists. lRecSize is the last column's lEndPos plus
                 // 2 (87 + 2 = 89). siPrimaryIdx is the zero-based position of the primary index
                 // in PERSITE_idx, here its only entry.
                 PERSITE_tab = new dbCheckShared.stHdrOO4Otbl ()
                 {
                     szTableName = "PERSITE",
                     siNumCol = 9,
                     lRecSize = 89,
                     lBufSize= 138,
                        pColumn = PERSITE_col,
                        siNumIdx = 1,
                        siPrimaryIdx = 0,
                        pIndex =PERSITE_idx 


                 }; 
         }




    }

    /// <summary>
    /// Schema description for PERSUDIS: seven columns, a unique primary index and a non-unique
    /// three-column index.
    /// </summary>
    public class PERSUDIS
    { 

        public List<dbCheckShared.stHdrOO4Ocol> PERSUDIS_col { get; set; }

        public List<dbCheckShared.stHdrOO4Oindex> PERSUDIS_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl PERSUDIS_tab { get; set; }






        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PERSUDIS_tab;
        }

        public PERSUDIS()
        {
            // The layout runs from PerSummDis at 0 to Audit ending at 64. ProdType's precision of
            // 1 gives a length of 2, so it occupies 10 to 12 and Provider starts at 14.
            PERSUDIS_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                     {new dbCheckShared.stHdrOO4Ocol () {siColId =1,szName = "PerSummDis",siType =2,
                          lPrec =10,lBegPos =0,lEndPos =8,lMaxLen =8}},
                     {new dbCheckShared.stHdrOO4Ocol () {siColId =2,szName = "ProdType",siType =96,
                          lPrec =1,lBegPos =10,lEndPos =12,lMaxLen =2}},
                     {new dbCheckShared.stHdrOO4Ocol () {siColId =3,szName = "Provider",siType =96,
                          lPrec =10,lBegPos =14,lEndPos =25,lMaxLen =11}},
                     {new dbCheckShared.stHdrOO4Ocol () {siColId =4,szName = "PerSumm",siType =96,
                          lPrec =6,lBegPos =27,lEndPos =34,lMaxLen =7}},
                     {new dbCheckShared.stHdrOO4Ocol () {siColId =5,szName = "Order",siType =2,
                          lPrec =5,lBegPos =36,lEndPos =44,lMaxLen =8}},
                     {new dbCheckShared.stHdrOO4Ocol () {siColId =6,szName = "Deleted",siType =2,
                          lPrec =5,lBegPos =46,lEndPos =54,lMaxLen =8}},
                     {new dbCheckShared.stHdrOO4Ocol () {siColId =7,szName = "Audit",siType =2,
                          lPrec =10,lBegPos =56,lEndPos =64,lMaxLen =8}}
            };


            PERSUDIS_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Single-column primary key: PerSummDis's lMaxLen of 8 plus 2 gives an lKeyLen of 10.
            PERSUDIS_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PERSUDIS", siIdxId = 1,
                szName = "PERSUDIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Non-unique index over ProdType, Provider and PerSumm in column order: 2 + 11 + 7 =
            // 20, plus 3 × 2, gives 26.
            PERSUDIS_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PERSUDIS", siIdxId = 2,
                szName = "PERSUDIS_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 26,
                siColIdxId = new short[] { 2, 3, 4 }
            });

            // lRecSize 66 is Audit's lEndPos of 64 plus 2. siPrimaryIdx 0 points at the first
            // index added, PERSUDIS_PRIMARY, not at the provider index.
            PERSUDIS_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PERSUDIS", siNumCol = 7, lRecSize = 66, lBufSize = 90,
                pColumn = PERSUDIS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PERSUDIS_idx
            };

        }


       

    }

    /// <summary>
    /// Schema description for PERSUMM: a key column followed by two siType 1 text columns.
    /// </summary>
    public class PERSUMM
    {

        public List<dbCheckShared.stHdrOO4Ocol> PERSUMM_col { get; set; }

        public List<dbCheckShared.stHdrOO4Oindex> PERSUMM_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl PERSUMM_tab { get; set; }






        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PERSUMM_tab;
        }

        public PERSUMM()
        {
            // Description and FunctionName each have lMaxLen one past lPrec (30 to 31, 50 to 51).
            // FunctionName therefore spans 42 to 93.
            PERSUMM_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                 {new dbCheckShared.stHdrOO4Ocol () {siColId =1,szName = "PerSumm",siType =96,
                      lPrec =6,lBegPos =0,lEndPos =7,lMaxLen =7}},
                 {new dbCheckShared.stHdrOO4Ocol () {siColId =2,szName = "Description",siType =1,
                      lPrec =30,lBegPos =9,lEndPos =40,lMaxLen =31}},
                 {new dbCheckShared.stHdrOO4Ocol () {siColId =3,szName = "FunctionName",siType =1,
                      lPrec =50,lBegPos =42,lEndPos =93,lMaxLen =51}}
            };


            PERSUMM_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Primary key on PerSumm alone: 7 + 2 = 9.
            PERSUMM_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PERSUMM", siIdxId = 1, szName = "PERSUMM_PRIMARY", siPrimary = 1, siUnique = 1,
                siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 }
            });

            // lRecSize 95 is FunctionName's lEndPos of 93 plus 2.
            PERSUMM_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PERSUMM", siNumCol = 3, lRecSize = 95, lBufSize = 102,
                pColumn = PERSUMM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERSUMM_idx
            };

        }




    }

    /// <summary>
    /// Schema description for PERTYPE. It has the same first two columns as PERSUMM but ends in an
    /// 8-wide Status column instead of a 51-wide text column.
    /// </summary>
    public class PERTYPE
    {

        public List<dbCheckShared.stHdrOO4Ocol> PERTYPE_col { get; set; }

        public List<dbCheckShared.stHdrOO4Oindex> PERTYPE_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl PERTYPE_tab { get; set; }



        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PERTYPE_tab;
        }

        public PERTYPE()
        {
            PERTYPE_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                     {new dbCheckShared.stHdrOO4Ocol () {siColId =1,szName = "PerType",siType =96,
                          lPrec =6,lBegPos =0,lEndPos =7,lMaxLen =7}},
                     {new dbCheckShared.stHdrOO4Ocol () {siColId =2,szName = "Description",siType =1,
                          lPrec =30,lBegPos =9,lEndPos =40,lMaxLen =31}},
                     {new dbCheckShared.stHdrOO4Ocol () {siColId =3,szName = "Status",siType =2,
                          lPrec =5,lBegPos =42,lEndPos =50,lMaxLen =8}}
            };


            PERTYPE_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Primary key on PerType alone: 7 + 2 = 9.
            PERTYPE_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PERTYPE", siIdxId = 1, szName = "PERTYPE_PRIMARY", siPrimary = 1, siUnique = 1,
                siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 }
            });

            // lRecSize 52 comes from Status ending at 50, plus 2.
            PERTYPE_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PERTYPE", siNumCol = 3, lRecSize = 52, lBufSize = 58,
                pColumn = PERTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERTYPE_idx
            };

        }




    }

    /// <summary>
    /// Schema description for PERVAL: eight columns with a two-column primary key.
    /// </summary>
    public class PERVAL
    {

        public List<dbCheckShared.stHdrOO4Ocol> PERVAL_col { get; set; }

        public List<dbCheckShared.stHdrOO4Oindex> PERVAL_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl PERVAL_tab { get; set; }



        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PERVAL_tab;
        }

        public PERVAL()
        {
            // Value is the only column with lPrec 0, yet its width is still 8 like every other
            // siType 2 column. For those columns, lPrec does not set the width here.
            PERVAL_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                {new dbCheckShared.stHdrOO4Ocol () {siColId =1,szName = "PerCond",siType =96, lPrec =6,lBegPos =0,lEndPos =7,lMaxLen =7}},
                {new dbCheckShared.stHdrOO4Ocol () {siColId =2,szName = "TextValue",siType =96, lPrec =2,lBegPos =9,lEndPos =12,lMaxLen =3}},
                {new dbCheckShared.stHdrOO4Ocol () {siColId =3,szName = "Value",siType =2, lPrec =0,lBegPos =14,lEndPos =22,lMaxLen =8}},
                {new dbCheckShared.stHdrOO4Ocol () {siColId =4,szName = "Description",siType =1, lPrec =30,lBegPos =24,lEndPos =55,lMaxLen =31}},
                {new dbCheckShared.stHdrOO4Ocol () {siColId =5,szName = "Alert",siType =2, lPrec =5,lBegPos =57,lEndPos =65,lMaxLen =8}},
                {new dbCheckShared.stHdrOO4Ocol () {siColId =6,szName = "KeyValue",siType =96, lPrec =1,lBegPos =67,lEndPos =69,lMaxLen =2}},
                {new dbCheckShared.stHdrOO4Ocol () {siColId =7,szName = "ShiftKey",siType =2, lPrec =5,lBegPos =71,lEndPos =79,lMaxLen =8}},
                {new dbCheckShared.stHdrOO4Ocol () {siColId =8,szName = "JumpKey",siType =2, lPrec =5,lBegPos =81,lEndPos =89,lMaxLen =8}}
            };



            PERVAL_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Composite key on PerCond and TextValue: 7 + 3 = 10, plus 2 × 2, gives 14.
            PERVAL_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PERVAL", siIdxId = 1, szName = "PERVAL_PRIMARY", siPrimary = 1, siUnique = 1,
                siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[] { 1, 2 }
            });

            // lRecSize 91 is JumpKey's lEndPos of 89 plus 2.
            PERVAL_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PERVAL", siNumCol = 8, lRecSize = 91, lBufSize = 114,
                pColumn = PERVAL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERVAL_idx
            };
        }
    }

    /// <summary>
    /// Schema description for PFORM: twenty columns and four indexes, of which only the last one
    /// added is primary.
    /// </summary>
    public class PFORM
    {
        public List<dbCheckShared.stHdrOO4Ocol> PFORM_col { get; set; }

        public List<dbCheckShared.stHdrOO4Oindex> PFORM_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl PFORM_tab { get; set; }







        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PFORM_tab;
        }

        public PFORM()
        {
            // Columns of siType 12 take 8, like siType 2. InactiveReason is the widest at 51,
            // spanning 172 to 223, and that width moves every later column along.
            PFORM_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =1,szName = "Patient",siType =2,
                                  lPrec =10,lBegPos =0,lEndPos =8,lMaxLen =8}},
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =2,szName = "FormCode",siType =96,
                                  lPrec =6,lBegPos =10,lEndPos =17,lMaxLen =7}},
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =3,szName = "Date",siType =12,
                                  lPrec =1,lBegPos =19,lEndPos =27,lMaxLen =8}},
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =4,szName = "User",siType =2,
                                  lPrec =10,lBegPos =29,lEndPos =37,lMaxLen =8}},
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =5,szName = "PForm",siType =2,
                                  lPrec =10,lBegPos =39,lEndPos =47,lMaxLen =8}},
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =6,szName = "Description",siType =1,
                                  lPrec =30,lBegPos =49,lEndPos =80,lMaxLen =31}},
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =7,szName = "OwnerType",siType =2,
                                  lPrec =5,lBegPos =82,lEndPos =90,lMaxLen =8}},
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =8,szName = "OwnerId",siType =2,
                                  lPrec =10,lBegPos =92,lEndPos =100,lMaxLen =8}},
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =9,szName = "CreatedDate",siType =12,
                                  lPrec =1,lBegPos =102,lEndPos =110,lMaxLen =8}},
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =10,szName = "Approved",siType =2,
                                  lPrec =5,lBegPos =112,lEndPos =120,lMaxLen =8}},
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =11,szName = "LastAppUser",siType =2,
                                  lPrec =10,lBegPos =122,lEndPos =130,lMaxLen =8}},
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =12,szName = "LastAppDate",siType =12,
                                  lPrec =1,lBegPos =132,lEndPos =140,lMaxLen =8}},
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =13,szName = "Inactive",siType =2,
                                  lPrec =5,lBegPos =142,lEndPos =150,lMaxLen =8}},
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =14,szName = "InactiveAppUser",siType =2,
                                  lPrec =10,lBegPos =152,lEndPos =160,lMaxLen =8}},
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =15,szName = "InactiveAppDate",siType =12,
                                  lPrec =1,lBegPos =162,lEndPos =170,lMaxLen =8}},
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =16,szName = "InactiveReason",siType =1,
                                  lPrec =50,lBegPos =172,lEndPos =223,lMaxLen =51}},
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =17,szName = "FStatus",siType =96,
                                  lPrec =6,lBegPos =225,lEndPos =232,lMaxLen =7}},
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =18,szName = "AssignedUser",siType =2,
                                  lPrec =10,lBegPos =234,lEndPos =242,lMaxLen =8}},
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =19,szName = "AssignedUGroup",siType =96,
                                  lPrec =6,lBegPos =244,lEndPos =251,lMaxLen =7}},
                             {new dbCheckShared.stHdrOO4Ocol () {siColId =20,szName = "LastStartDateTime",siType =12,
                                  lPrec =1,lBegPos =253,lEndPos =261,lMaxLen =8}}
            };



            // Indexes are added in siIdxId order, 1 to 4. siPrimaryIdx refers to the list
            // position, not to siIdxId.
            PFORM_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Key on AssignedUser and AssignedUGroup: 8 + 7 = 15, plus 2 × 2, gives 19.
            PFORM_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PFORM", siIdxId = 1, szName = "PFORM_ASSIGNEDUSER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19,
                siColIdxId = new short[] { 18, 19 }
            });
            // Key on OwnerType and OwnerId: 8 + 8 = 16, plus 2 × 2, gives 20.
            PFORM_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PFORM", siIdxId = 2, szName = "PFORM_OWNER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20,
                siColIdxId = new short[] { 7, 8 }
            });
            // Single-column index on PForm: 8 + 2 = 10.
            PFORM_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PFORM", siIdxId = 3, szName = "PFORM_PFORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 5 }
            });
            // The primary key lists FormCode before Patient, so key order differs from column
            // order. Its length is 7 + 8 + 8 = 23, plus 3 × 2, giving 29.
            PFORM_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PFORM", siIdxId = 4, szName = "PFORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 29,
                siColIdxId = new short[] { 2, 1, 5 }
            });

            // siPrimaryIdx 3 is PFORM_PRIMARY's zero-based list position, one less than its
            // siIdxId of 4, so reordering or inserting indexes means updating it. lRecSize 263 is
            // LastStartDateTime's lEndPos of 261 plus 2.
            PFORM_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PFORM", siNumCol = 20, lRecSize = 263, lBufSize= 346,
                pColumn = PFORM_col, siNumIdx = 4, siPrimaryIdx = 3, pIndex = PFORM_idx
            };

        }



 
    }
    /// <summary>
    /// Schema description for PFORMEVT, whose record size is dominated by its last column, Comment.
    /// </summary>
    public class PFORMEVT
     {

        public List<dbCheckShared.stHdrOO4Ocol> PFORMEVT_col { get; set; }

        public List<dbCheckShared.stHdrOO4Oindex> PFORMEVT_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl PFORMEVT_tab { get; set; }



        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PFORMEVT_tab;
        }

        public PFORMEVT()
        {
            // Comment has an lPrec of 4000, so its lMaxLen is 4001 and it spans 58 to 4059.
            PFORMEVT_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                 {new dbCheckShared.stHdrOO4Ocol () {siColId =1,szName = "PFormEvt",siType =2, lPrec =10,lBegPos =0,lEndPos =8,lMaxLen =8}},
                 {new dbCheckShared.stHdrOO4Ocol () {siColId =2,szName = "PForm",siType =2, lPrec =10,lBegPos =10,lEndPos =18,lMaxLen =8}},
                 {new dbCheckShared.stHdrOO4Ocol () {siColId =3,szName = "Audit",siType =2, lPrec =10,lBegPos =20,lEndPos =28,lMaxLen =8}},
                 {new dbCheckShared.stHdrOO4Ocol () {siColId =4,szName = "FStatus",siType =96, lPrec =6,lBegPos =30,lEndPos =37,lMaxLen =7}},
                 {new dbCheckShared.stHdrOO4Ocol () {siColId =5,szName = "AssignedUser",siType =2, lPrec =10,lBegPos =39,lEndPos =47,lMaxLen =8}},
                 {new dbCheckShared.stHdrOO4Ocol () {siColId =6,szName = "AssignedUGroup",siType =96, lPrec =6,lBegPos =49,lEndPos =56,lMaxLen =7}},
                 {new dbCheckShared.stHdrOO4Ocol () {siColId =7,szName = "Comment",siType =1, lPrec =4000,lBegPos =58,lEndPos =4059,lMaxLen =4001}}
            };



            PFORMEVT_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Non-unique index on AssignedUser: 8 + 2 = 10.
            PFORMEVT_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PFORMEVT", siIdxId = 1, szName = "PFORMEVT_ASSIGNEDUSER", siPrimary = 0, siUnique = 0,
                siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 }
            });
            // The primary key on PFormEvt is added second, so it sits at list position 1. Its
            // length is 8 + 2 = 10.
            PFORMEVT_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PFORMEVT", siIdxId = 2, szName = "PFORMEVT_PRIMARY", siPrimary = 1, siUnique = 1,
                siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
            });

            // siPrimaryIdx 1 matches PFORMEVT_PRIMARY being the second entry in PFORMEVT_idx.
            // lRecSize 4061 is Comment's lEndPos of 4059 plus 2.
            PFORMEVT_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PFORMEVT", siNumCol = 7, lRecSize = 4061, lBufSize = 4082,
                pColumn = PFORMEVT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PFORMEVT_idx
            };

        }
    }
}
