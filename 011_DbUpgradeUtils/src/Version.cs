using DbUpgradeUtils.Exceptions;
using DbUpgradeUtils.Interfaces;
using DbUpgradeUtils.Properties;
using System;
using System.Linq;

namespace DbUpgradeUtils
{
    /// <summary>
    /// Custom Version class used to handle the versions where trailing zero/s should be preserved and handles versions
    /// ie. if version is 1.10.0.222 - strip the start zero to 1.1.0.222
    /// </summary>
    public class Version : IVersion, IComparable
    {
        #region Fields
        private System.Version _v;
        #endregion

        #region Constructors & Init Methods
        /// <summary>
        /// Used when version format is representation of decimal ie. 01.09.00.168
        /// </summary>
        /// <param name="version"></param>
        /// <param name="build">Only need to be supplied when version is doesn't exist with a build and preset version file doesn't have the build</param>
        public Version(decimal version, int build = 0)
        {
            if (version == 0)
            {
                _v = new System.Version(0, 0, 0, 0);
            }
            else
            {
                try
                {
                    // Values above 100000 are formatted with a different resource pattern than
                    // smaller ones; the resulting text must split into at least three numeric
                    // parts for InitVersion.
                    InitVersion(version.ToString(version > 100000 ? Resource.temp_versionII_format : Resource.temp_version_format), build);
                }
                catch (Exception ex)
                {
                    // Any parse or format failure is rethrown as a fatal upgrade exception that
                    // carries the original decimal in its message.
                    throw new DorbetixDBUpgradeFatalException(ex) { Message = string.Format("Invalid version format: {0}", version) };
                }
            }
        }

        /// <summary>
        /// Used when version format is representation of string ie. 01.09.00.168
        /// </summary>
        /// <param name="version"></param>
        /// <param name="build">Only need to be supplied when version is doesn't exist with a build and preset version file doesn't have the build</param>
        public Version(string version, int build = 0)
        {
            var d = Convert.ToDecimal(version);
            // Zero and negative values both give 0.0.0.0.
            if (d > 0)
            {
                InitVersion(d.ToString(d > 100000 ? Resource.temp_versionII_format : Resource.temp_version_format), build);
            }
            else _v = new System.Version(0, 0, 0, 0);
        }

        /// <summary>
        /// Custom Version
        /// </summary>
        /// <param name="major"></param>
        /// <param name="minor"></param>
        /// <param name="patch"></param>
        /// <param name="build"></param>
        public Version(int major, int minor, int patch, int build = 0)
        {
            _v = new System.Version(major, minor, patch, build);
        }

        /// <summary>
        /// Init Version
        /// </summary>
        /// <param name="version"></param>
        /// <param name="buildNumber"></param>
        private void InitVersion(string version, int buildNumber)
        {
            int maj = 0, min = 0, pat = 0, build = 0;
            if (!string.IsNullOrEmpty(version))
            {
                var arr = version.Split('.', '-');
                if (arr.Count() >= 2)
                {
                    maj = Convert.ToInt32(arr[0]);
                    min = Convert.ToInt32(arr[1]);
                    // Index 2 is read whenever there are at least two parts, so a two-part string
                    // such as "1.9" throws IndexOutOfRangeException here; the decimal constructors
                    // wrap that as a fatal upgrade exception.
                    pat = Convert.ToInt32(arr[2]);
                }
                // The fourth part is parsed when it is present and not empty; otherwise the build
                // comes from buildNumber.
                if (arr.Count() > 3 && !string.IsNullOrEmpty(arr[3]))
                {
                    build = Convert.ToInt32(arr[3]);
                }
                else
                {
                    build = buildNumber;
                }
            }
            _v = new System.Version(maj, min, pat, build);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Used for IsEmpty check
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static bool IsNull(Version v)
        {
            try
            {
                // Comparing with null here calls the overloaded == on Version, which returns true
                // only when v is null.
                if (v == null || v._v == null) return true;
                return false;
            }
            catch (NullReferenceException)
            {
                return true;
            }
        }

        /// <summary>
        /// Returns Short Formatted Version without build ie. 1.1.0
        /// </summary>
        /// <returns></returns>
        public string ToShortString()
        {
            // D2 pads to at least two digits, so 1.1.0 prints as "01.01.00".
            return string.Format("{0}.{1}.{2}", Major.ToString("D2"), Minor.ToString("D2"), Patch.ToString("D2"));
        }

        /// <summary>
        /// Returns Long Formatted Version with build check ie. 1.1.0.101
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return string.Format("{0}.{1}.{2}.{3}",
                Major.ToString("D2"),
                Minor.ToString("D2"),
                Patch.ToString("D2"),
                Build.ToString("D3")
            );
        }

        /// <summary>
        /// Returns Long Formatted Version with build check ie. 1.1.0.101
        /// </summary>
        /// <returns></returns>
        public string ToTrimmedString()
        {
            return string.Format("{0}.{1}.{2}.{3}",
                Major.ToString("D1"),
                Minor.ToString("D2"),
                Patch.ToString("D2"),
                Build.ToString("D3")
            );
        }

        /// <summary>
        /// Returns Trimmed Formatted Version without build
        /// </summary>
        /// <returns></returns>
        public string ToTrimmedShortString()
        {
            return string.Format("{0}.{1}.{2}",
                Major.ToString("D1"),
                Minor.ToString("D2"),
                Patch.ToString("D2")
            );
        }

        /// <summary>
        /// Returns Long Formatted Major & Minor Version
        /// </summary>
        /// <returns></returns>
        public string ToTrimmedMajorMinorString()
        {
            return string.Format("{0}.{1}",
                Major.ToString("D1"),
                Minor.ToString("D2")
            );
        }

        /// <summary>
        /// Returns Version in Decimal format
        /// </summary>
        /// <returns></returns>
        public decimal ToDecimal()
        {
            // The parts are zero-padded and joined without separators, so 1.9.0 gives 10900. A
            // part above 99 widens the number; 1.100.0 gives 11000, which is the same as 1.10.0.
            return Convert.ToDecimal(string.Format("{0}{1}{2}",
                Major.ToString("D2"),
                Minor.ToString("D2"),
                Patch.ToString("D2")
                ));
        }
        #endregion

        #region Properties
        /// <summary>
        /// Major Version ie. 01.00.00.00
        /// </summary>
        public int Major
        {
            get
            {
                return _v.Major;
            }
            set
            {
                SetMajor(value);
            }
        }

        /// <summary>
        /// Minor Version ie. 00.01.00.00
        /// </summary>
        public int Minor
        {
            get
            {
                return _v.Minor;
            }
            set
            {
                SetMinor(value);
            }
        }

        /// <summary>
        /// Patch/Release Version ie. 00.00.01.00
        /// </summary>
        public int Patch
        {
            get
            {
                // Patch is kept in System.Version.Build and Build in System.Version.Revision; the
                // setters below must keep this mapping.
                return _v.Build;
            }
            set
            {
                SetPatch(value);
            }
        }

        /// <summary>
        /// Build Version ie. 00.00.00.01
        /// </summary>
        public int Build
        {
            get
            {
                return _v.Revision;
            }
            set
            {
                SetBuild(value);
            }
        }
        #endregion 

        #region Setters for Properties
        /// <summary>
        /// System.Version is immutable, so each setter replaces _v with a new instance. Negative
        /// values throw ArgumentOutOfRangeException.
        /// </summary>
        private void SetMajor(int value)
        {
            _v = new System.Version(value, _v.Minor, _v.Build, _v.Revision);
        }

        private void SetMinor(int value)
        {
            _v = new System.Version(_v.Major, value, _v.Build, _v.Revision);
        }

        private void SetPatch(int value)
        {
            _v = new System.Version(_v.Major, _v.Minor, value, _v.Revision);
        }

        private void SetBuild(int value)
        {
            _v = new System.Version(_v.Major, _v.Minor, _v.Build, value);
        }
        #endregion

        #region OPERATORS
        public static bool operator <(Version v1, Version v2)
        {
            // The <, >, <= and >= operators call CompareTo on v1, so a null left operand throws
            // NullReferenceException.
            return v1.CompareTo(v2) < 0;
        }

        public static bool operator >(Version v1, Version v2)
        {
            return v1.CompareTo(v2) > 0;
        }

        public static bool operator ==(Version v1, Version v2)
        {
            // The cast to Object avoids calling this operator again. A null right side with a
            // non-null left side reaches CompareTo, which returns 1, so the result is false.
            if ((Object)v1 == null)
                return (Object)v2 == null;
            else return v1.CompareTo(v2) == 0;
        }

        public static bool operator !=(Version v1, Version v2)
        {
            if ((Object)v1 == null)
                return (Object)v2 != null;
            else return v1.CompareTo(v2) != 0;
        }

        public static bool operator <=(Version v1, Version v2)
        {
            return v1.CompareTo(v2) <= 0;
        }

        public static bool operator >=(Version v1, Version v2)
        {
            return v1.CompareTo(v2) >= 0;
        }
        #endregion


        #region IComparable Interface
        public int CompareTo(object obj)
        {
            // Any instance sorts after null. A non-Version argument throws InvalidCastException.
            if (obj == null) return 1;

            return _v.CompareTo(((Version)obj)._v);
        }
        #endregion
    }
}
