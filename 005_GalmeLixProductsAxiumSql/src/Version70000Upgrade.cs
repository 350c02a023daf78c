/*
 * Tags this upgrade step with a fixed version, exposed through the overridden VersionNumber
 * property.
 */
using DbUpgradeUtils;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70000Upgrade : AxiumVersionUpgrade
    {

        #region AxiumVersionUpgrade Impl

        public override Version VersionNumber
        {
            // Every read returns the same shared constant; nothing is computed here.
            get { return AxiumVersionNumber.version700; }
        }
        #endregion AxiumVersionUpgrade Impl
    }
}
