/*
 * Orders and matches Khbc entities by one chosen column, whose enum name is passed to
 * EntityPropertyComparer on each comparison.
 */
using System.Collections;
using System.Collections.Generic;
namespace solletix.Pemis.Entities 
{ 
public class KhbcComparer :
		IComparer<Khbc>
	{
		/// <summary>
		/// Left at the enum's zero value when the parameterless constructor is used.
		/// </summary>
		KhbcColumn whichComparison;
		
		public KhbcComparer()
		{
		}
		
		public KhbcComparer( KhbcColumn column)
		{
			this.whichComparison = column;
		}

		public bool Equals(Khbc a, Khbc b)
		{
			return Compare(a, b) == 0;
		}
		
		public int GetHashCode(Khbc entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(Khbc a, Khbc b)
		{
		// A new comparer is built on every call, so a change to WhichComparison applies to the
		// next comparison.
		EntityPropertyComparer comparer = new  EntityPropertyComparer(whichComparison.ToString());
		return comparer.Compare(a, b);
		}
		
		public KhbcColumn WhichComparison
		{
		get {
			return this.whichComparison;
			}
			set {
				this.whichComparison = value;}
		}
		
	}
}
