// The steps name some types under other names than the ones they are defined with. These
// aliases point those names at the existing types.

// The version table of every step (twin defined in GalmeLix/Products/DorbetixSql).
global using AxiumVersionNumber = GalmeLix.Products.DorbetixSql.DorbetixVersionNumber;
// The upgrade failure policy exceptions (defined in part 011, Exceptions/GalmeLixException.cs).
global using AxiumDBUpgradeErrorException = DbUpgradeUtils.Exceptions.DorbetixDBUpgradeErrorException;
global using AxiumDBUpgradeWarningException = DbUpgradeUtils.Exceptions.DorbetixDBUpgradeWarningException;
global using AxiumDBUpgradeLogAndContinueException = DbUpgradeUtils.Exceptions.DorbetixDBUpgradeLogAndContinueException;
// The step base of version 7.11: the same product, so the same base and ProductName.
global using DorbetixVersionUpgrade = GalmeLix.Products.AxiumSql.AxiumVersionUpgrade;
