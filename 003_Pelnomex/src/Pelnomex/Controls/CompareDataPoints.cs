/*
 * Treats two chart data points as equal when their Tag properties refer to the same object.
 */
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;

namespace Pelnomex.Controls
{
internal class CompareDataPoints : IEqualityComparer<DataPoint>
{
	public bool Equals(DataPoint x, DataPoint y)
	{
		  if (x.Tag == y.Tag) return true;
		  else return false;
	}

	public int GetHashCode(DataPoint obj)
	{
		   // Every point hashes to zero, so hashed lookups compare each candidate by Equals.
		   return 0;
	}
}
}
