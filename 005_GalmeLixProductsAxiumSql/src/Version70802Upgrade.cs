/*
 * Registers new INIDEF option rows for lab tracking and vitals refresh, moves existing
 * surgery-section options into the case management section, and creates five patient indexes on
 * history tables. Each step is an Order-numbered method; the section rename at 74 comes after the
 * vitals inserts at 56, which already use the new section name. The insert and rename steps have
 * no guards, while the index step checks each index first so it can be rerun.
 */
using System;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils;
using DbUpgradeUtils.Exceptions;

namespace GalmeLix.Products.AxiumSql
{
    public class Version70802Upgrade : AxiumVersionUpgrade
    {
        public override DbUpgradeUtils.Version VersionNumber
        {
            get { return AxiumVersionNumber.version70802; }
        }

        [Order(38)]
        void INIDEFsForLabCodeAndLabForm()
        {
            try
            {
                Log("Adding INIDEFs for default Lab Code and Lab Form");
                // Verbatim strings carry the SQL unchanged; both rows hold twelve positional
                // values in INIDEF's column order, and a failure in either insert is wrapped as an
                // error.
                DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES(1046,'Lab Tracking','LabTracking','DefaultLabCode',1,'Default Lab Code company a Lab Request was made for on this station. Used when adding new lab orders (when the user presses the Clear button). If not set, the LastLabCode option will be used.','','','Set manually.','','','')");
                DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES(1047,'Lab Tracking','LabTracking','DefaultLabForm',1,'Default Lab Form to attach to the given Lab Order on this station.','','','Set manually.','','','')");
            }
            catch (Exception exc)
            {
                throw new AxiumDBUpgradeErrorException(exc);
            }
        }

        [Order(56)]
        void INIDEFForVitalsRefresh()
        {
            try
            {
                Log("Adding INIDEF for Vitals Refresh");
                // The options text is built in SQL with || concatenation and CHR(13)||CHR(10), a
                // carriage return and line feed, so '0 - No,' and '1 - Yes' are stored on separate
                // lines.
                DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1044,'EHR','Case Management Opts','DoVitalsRefresh',0,'Refresh vitals when they are imported via HL7.','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','','','','')");
                DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1045,'EHR','Case Management Opts','VitalsRefreshTime',0,'If refreshing the vitals (DoVitalsRefresh = 1), the time in minutes that the refresh should occur.','0 to 99','1','','','','')");
            }
            catch (Exception exc)
            {
                throw new AxiumDBUpgradeErrorException(exc);
            }
        }

        [Order(74)]
        void UpdateSectionforCaseManagementINIDEFs()
        {
            try
            {
                Log("UPDATE Section in INIDEFs for Case Management");
                // Matches the whole section name, so every INIDEF row in 'Surgery Options' is
                // renamed, including rows this upgrade did not add; the quoted "Section"
                // identifier keeps its exact case.
                DbManager.ExecuteNonQuery("UPDATE INIDEF SET \"Section\" = 'Case Management Opts' WHERE \"Section\" = 'Surgery Options' ");
            }
            catch (Exception exc)
            {
                throw new AxiumDBUpgradeErrorException(exc);
            }
        }

        [Order(89)]
        void AddedIndexesForDbArchive()
        {
            try
            {
                // Each IndexExists guard lets a rerun skip indexes that are already there; if one
                // CREATE fails, the indexes before it remain and the rest are not attempted on
                // this run.
                if (!IndexExists("APPTHIS_PATIENT"))
                {
                    string sql = "CREATE INDEX APPTHIS_PATIENT ON APPTHIS(\"Patient\") TABLESPACE {0}";
                    // The {0} placeholder becomes the tablespace that TablespaceMap returns for
                    // the logical name TBLSPC_IGROW; APPTHIS and INDLOG use that name, and the
                    // other three use TBLSPC_IHIGH.
                    DbManager.ExecuteNonQuery(string.Format(sql, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
                    Log("Created index APPTHIS_PATIENT");
                }

                if (!IndexExists("PTNOTEH_PATIENT"))
                {
                    string sql = "CREATE INDEX PTNOTEH_PATIENT ON PTNOTEH(\"Patient\") TABLESPACE {0}";
                    DbManager.ExecuteNonQuery(string.Format(sql, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                    Log("Created index PTNOTEH_PATIENT");
                }

                if (!IndexExists("PTCONHIS_PATIENT"))
                {
                    string sql = "CREATE INDEX PTCONHIS_PATIENT ON PTCONHIS(\"Patient\") TABLESPACE {0}";
                    DbManager.ExecuteNonQuery(string.Format(sql, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                    Log("Created index PTCONHIS_PATIENT");
                }

                if (!IndexExists("INDLOG_PATIENT"))
                {
                    string sql = "CREATE INDEX INDLOG_PATIENT ON INDLOG(\"Patient\") TABLESPACE {0}";
                    DbManager.ExecuteNonQuery(string.Format(sql, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
                    Log("Created index INDLOG_PATIENT");
                }

                if (!IndexExists("TXPLANH_PATIENT"))
                {
                    string sql = "CREATE INDEX TXPLANH_PATIENT ON TXPLANH(\"Patient\") TABLESPACE {0}";
                    DbManager.ExecuteNonQuery(string.Format(sql, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                    Log("Created index TXPLANH_PATIENT");
                }
            }
            catch (Exception e)
            {
                throw new AxiumDBUpgradeErrorException(e);
            }
        }


    }
}
