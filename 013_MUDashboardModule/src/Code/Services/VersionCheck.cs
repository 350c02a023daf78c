/*
 * Compares the practice version stored in the database with the version the web application
 * expects, and formats raw version strings by position into "major.build" or "major.build.hotfix".
 * GetVersionDb takes the minimum or maximum practice version from GUIRepository, as
 * WebInfo.OrderToGetAxiumVersion selects. IsAxiumCE separately reads RegVal3 from AXIUMOPT and
 * tests one bit of a digit-shifted form of it.
 */
using System;
using System.Globalization;
using DataAccessLib.Class;
using MUDashboardModule.Code.Classes;
using MUDashboardModule.Code.DataAccess;

namespace MUDashboardModule.Code.Services
{
    public class VersionCheck
    {
        //Axium CE
        private const string GET_REGVAL3 = @"SELECT ""RegVal3"" FROM AXIUMOPT WHERE ROWNUM = 1";


        /// <summary>
        /// Queries the database on every call and compares the formatted result exactly with
        /// WebInfo.GlobalAxiumVersion.
        /// </summary>
        public bool CompareVersions()
        {
            return (WebInfo.GlobalAxiumVersion == AxiumVersionFormated());
        }

        public bool IsAxiumCE()
        {
            var db = new DataAccessLibLite(CoreRepository.DbParam);
            db.Open();

            var info = db.RunQuery(GET_REGVAL3);
            // Close is reached only when RunQuery returns normally.
            db.Close();

            // Anything other than exactly one table with one row counts as false.
            if (info == null || info.Tables.Count != 1 || info.Tables[0].Rows.Count != 1)
                return false;

            var dr = info.Tables[0].Rows[0];

            if (dr["RegVal3"] == null)
                return false;

            var bin = dr["RegVal3"].ToString();
            bin = bin.Trim();
            // Left-pads to ten characters. Only the first ten characters are read, and each must
            // be a digit or Convert.ToInt32 throws.
            while (bin.Length < 10)
                bin = "0" + bin;

            var binary = "";
            for (var i = 0; i < 10; i++)
            {
                var c = bin[i];
                // Subtracting (10 - i) and then wrapping negatives into 0-9 raises each digit by
                // its position modulo 10: '7' at position 5 becomes 2, and '3' at position 0 stays
                // 3.
                var b = (Convert.ToInt32(c.ToString()) - (10 - i)) % 10;
                while (b < 0)
                    b += 10;
                c = b.ToString()[0];
                binary += c.ToString();
            }

            var salida = false;
            // The ten shifted digits are parsed as a decimal number, and the result is true when
            // bit 0x8000 of that number is set.
            if ((Convert.ToUInt64(binary) & 0x8000) > 0)
                salida = true;

            return salida;
        }

        public string GetVersionDb()
        {
            var gUir = new GUIRepository();
            // 0 selects the minimum practice version and any other value the maximum; null becomes
            // "" so the formatters never receive null.
            var info = (WebInfo.OrderToGetAxiumVersion == 0) ? gUir.GetPracticeMinVersion() : gUir.GetPracticeMaxVersion();

            if (info == null) info = "";
            return info;
        }

        public string AxiumVersionFormated()
        {
            return FormatVersionStr(GetVersionDb());
        }

        public string AxiumVersionFormatedComplete()
        {
            return FormatVersionStrComplete(GetVersionDb());
        }

        public string FormatVersionStr(string version)
        {
            var contador = 0;
            var versionName = "";
            var buildName = "";

            if (version == "") return "";

            // Strings over five characters are read as four version characters and two build
            // characters, so "12345678" gives "1234.56".
            if (version.Length > 5)
            {
                versionName = version.Substring(0, 4);
                buildName = version.Substring(4, 2);

                return versionName + "." + buildName;
            }

            // Short form: the first character is the version and the next two are the build, with
            // the rest ignored, so "71234" gives "7.12".
            foreach (var c in version)
            {
                switch (contador)
                {
                    case 0:
                        versionName = c.ToString(CultureInfo.InvariantCulture);
                        break;
                    case 1:
                    case 2:
                        buildName += c.ToString(CultureInfo.InvariantCulture);
                        break;
                    default:
                        break;
                }
                contador++;
            }

            if (contador <= 0) return "";

            return versionName + "." + buildName;
        }

        public string FormatVersionStrComplete(string version)
        {
            var contador = 0;
            var versionName = "";
            var buildName = "";
            var hotfixName = "";

            if (version == "") return "";

            // The long form adds characters 6-7 as the hotfix, so "12345678" gives "1234.56.78";
            // this branch needs at least eight characters for Substring(6, 2).
            if (version.Length > 5)
            {
                versionName = version.Substring(0, 4);
                buildName = version.Substring(4, 2);
                hotfixName = version.Substring(6, 2);
                return versionName + "." + buildName + "." + hotfixName;
            }

            // Characters 3-4 become the hotfix, so "71234" gives "7.12.34".
            foreach (var c in version)
            {
                switch (contador)
                {
                    case 0:
                        versionName = c.ToString(CultureInfo.InvariantCulture);
                        break;
                    case 1:
                    case 2:
                        buildName += c.ToString(CultureInfo.InvariantCulture);
                        break;
                    case 3:
                    case 4:
                        hotfixName += c.ToString(CultureInfo.InvariantCulture);
                        break;
                    default:
                        break;
                }
                contador++;
            }

            if (contador <= 0) return "";

            return versionName + "." + buildName + "." + hotfixName;
        }

        public bool CompareFaDatabase(string versionFaDb)
        {
            // An empty value never matches, even when GetAppVersion returns "".
            return (versionFaDb != "" && versionFaDb == WebInfo.GetAppVersion());
        }

        public string GetMuMayorVersionStr(string versionFaDb)
        {
            var buildStr = "";
            var hotfixStr = "";
            var words = versionFaDb.Split('.');
            var cont = 0;
            foreach (var word in words)
            {
                switch (cont)
                {
                    case 2:
                        buildStr = word;
                        break;
                    case 3:
                        hotfixStr += word;
                        break;
                    default:
                        break;
                }
                cont++;
            }

            if (words.Length == 0) return "";

            return buildStr + "." + hotfixStr;
        }
    }
}
