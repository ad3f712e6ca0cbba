/*
 * Holds one filter condition: a type code plus either a list of allowed values or a low and high
 * limit, depending on the constructor used; the unused part keeps its default.
 */
using System.Collections;

namespace Lotto
{
	public class FilterElement
	{
		private int filterType = -1;
		private ArrayList allowedValues = new ArrayList();
        private int lowLimit = 0;
        /// <summary>
        /// Limits stay at 0 and 238 for list-based elements.
        /// </summary>
        private int highLimit = 238;
		public FilterElement(int fType, ArrayList allValues)
		{
			setFilterType(fType);
			setAllowedValues(allValues);
		}
        public FilterElement(int fType, int iLowLimit, int iHighLimit)
        {
            setFilterType(fType);
            setLowLimit(iLowLimit);
            setHighLimit(iHighLimit);
        }
		public int getFilterType()
		{
			return (filterType);
		}
		public void setFilterType(int ft)
		{
			filterType = ft;
		}
		public ArrayList getAllowedValues()
		{
			return (allowedValues);
		}
		public void setAllowedValues(ArrayList av) 
		{
			// Stores the caller's list itself, so later changes by either side are shared.
			allowedValues = av;
		}

        public void setLowLimit(int iLow)
        {
            lowLimit = iLow;
        }
        public int getLowLimit()
        {
            return lowLimit;
        }
        public void setHighLimit(int iHigh)
        {
            highLimit = iHigh;
        }
        public int getHighLimit()
        {
            return highLimit;
        }
	}
}
