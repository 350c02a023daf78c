using System;

namespace DbUpgradeUtils.Interfaces
{
    /// <summary>
    /// Versions compare through IComparable, so they can be sorted and checked against the top and
    /// bottom database versions.
    /// </summary>
    public interface IVersion:IComparable
    {
        /// <summary>
        /// Gets or sets the version number major.
        /// </summary>
        /// <value>
        /// The major.
        /// </value>
        int Major { get; set; }
        /// <summary>
        /// Gets or sets the version number minor.
        /// </summary>
        /// <value>
        /// The minor.
        /// </value>
        int Minor { get; set; }
        /// <summary>
        /// Gets or sets the version number patch.
        /// </summary>
        /// <value>
        /// The patch.
        /// </value>
        int Patch { get; set; }
        /// <summary>
        /// Gets or sets the version number build.
        /// </summary>
        /// <value>
        /// The build.
        /// </value>
        int Build { get; set; }
        /// <summary>
        /// Return a short version string to string. 
        /// Ex: 7.9.0.0.0 will be exported to 7.9
        /// </summary>
        string ToShortString();
        
        /// <summary>
        /// Return a version string representation.
        /// </summary>
        string ToString();
        
        /// <summary>
        /// Convert a version to decimal.
        /// Ex: 7.9.0.0.0 becomes 7.9
        /// </summary>
        decimal ToDecimal();
    }
}
