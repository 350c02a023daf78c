/*
 * Adds a Yes/No INIDEF option for the webcam interface and refreshes the eobform.rpt stored
 * report.
 */
using System;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils;
using DbUpgradeUtils.Exceptions;

namespace GalmeLix.Products.AxiumSql
{
    public class Version70806Upgrade : AxiumVersionUpgrade
    {
        public override DbUpgradeUtils.Version VersionNumber
        {
            get { return AxiumVersionNumber.version70806; }
        }


        [Order(35)]
        void INIDEFForWebcamInterface()
        {
            try
            {
                Log("Adding INIDEF for WebCam interface");
				// Uses the same twelve-column layout as the other Yes/No options, but its eighth
				// value is '1' where the vitals refresh and interfaced-application rows store '0'.
				DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES(1051, 'General', 'Webcam', 'UseNewWebCamInterface', 0, 'Option to use new webcam interface.', '0 - No,' || CHR(13) || CHR(10) || '1 - Yes', '1', 'Set manually.', '', '', '')");
            }
            catch (Exception exc)
            {
                throw new AxiumDBUpgradeErrorException(exc);
            }
        }
        
        [Order(51)]
        void UpdateEOBFORMSReport()
        {
            try
            {
                Log("Update sreport - eobform.rpt");
                UpdateSReport(GetSReportPath("eobform.rpt"));
            } catch (Exception exc)
            {
                // Report failures use the log-and-continue exception type, unlike the insert step
                // above.
                throw new AxiumDBUpgradeLogAndContinueException(exc);}
        }
    }
}
