/*
 * Collects filter conditions as FilterElement objects, each tagged with one of the FILTER_TYPE
 * constants, in a single list that every lookup scans in order. Callers set a condition with
 * replaceElementValue, which drops an earlier element of that type before adding the new one. They
 * narrow one with removeElementByTypeAndValue, which picks a removal method by type. Lookups that
 * return one element take the last match, while removal by type takes the first.
 */
using System;
using System.Collections;

namespace Lotto
{
	public class Filter
	{
        public const int FILTER_TYPE_ODD = 0;
        public const int FILTER_TYPE_LOW = 1;
        public const int FILTER_TYPE_SUM = 2;
        public const int FILTER_TYPE_PREVIOUS = 3;
        public const int FILTER_TYPE_MATRIX = 4;
        public const int FILTER_TYPE_CONSECUTIVE = 5;
        public const int FILTER_TYPE_DECADES = 6;
        public const int FILTER_TYPE_LAST_DRAW = 7;
        public const int FILTER_TYPE_DECADES_PART = 8;

		//lista so statistiki
        private ArrayList elements = new ArrayList();

        public Filter()
        {
            elements = new ArrayList();
        }
		//za odreden tip na filter kako parno, vratij lista od dozvoleni vrednosti
		public ArrayList getAllowedValuesByType(int iFilterType)
		{
			// Returns the live list of the last element with the type, so changes to it alter the
			// filter; with no match, a new empty list comes back.
			ArrayList result = new ArrayList();
			foreach(FilterElement fe in this.getElements())
			{
				if (fe.getFilterType() == iFilterType)
				{
					result = fe.getAllowedValues();
				}
			}
			return result;
		}
		public void addElement(FilterElement fe)
		{
			elements.Add(fe);
		}
		public void removeElement(FilterElement fe)
		{	
			elements.Remove(fe);
		}
		public void removeElementByType(int iFilterType)
		{
			foreach(FilterElement fe in this.getElements())
			{
				if (fe.getFilterType() == iFilterType)
				{
					removeElement(fe);
					// Stops at the first match, so only one element of the type goes, and the
					// enumeration ends before the changed list would make it throw.
					break;
				}
			}
		}
        
        //promeni go postojniot da se razlikuva po vrednosta
        private void removeDecadsElementByValue(FilterElement feTemp, String sValue)
        {
            // Each decade value is an int array of at least four counts, matched by its
            // dash-joined text: {2, 2, 1, 1} matches "2-2-1-1". The first match is removed from
            // the element's own list, and an element left empty is dropped.
            System.Collections.ArrayList aTempValue = feTemp.getAllowedValues();

            for (int i = 0; i < aTempValue.Count; i++)
            {
                int[] iDecadsValue = (int[])aTempValue[i];
                if (iDecadsValue.GetUpperBound(0) >= 3)
                {
                    //za da go najdeme ovoj sto treba da se brise
                    String sElement = iDecadsValue[0].ToString() + "-" + iDecadsValue[1].ToString() + "-"
                        + iDecadsValue[2].ToString() + "-" + iDecadsValue[3].ToString();
                    if (sValue == sElement)
                    {
                        aTempValue.RemoveAt(i);
                        break;
                    }
                }
            }
            if (aTempValue.Count == 0)
            {
                removeElement(feTemp);
            }
        }
        /// <summary>
        /// Removes every value whose text equals sValue. The others keep their type, which the
        /// ticket calculation's Contains checks compare with.
        /// </summary>
        private void removeArrayElementByValue(FilterElement feTemp, String sValue)
        {
            ArrayList aTempAllValues = new ArrayList();
            ArrayList aTempValue= feTemp.getAllowedValues();

            for (int i = 0; i < aTempValue.Count; i++)
            {
                if (aTempValue[i].ToString() != sValue)
                {
                    aTempAllValues.Add(aTempValue[i]);
                }
            }
            // An empty result removes the whole element rather than leaving a filter that allows
            // nothing.
            if (aTempAllValues.Count == 0)
            {
                removeElement(feTemp);
            }
            else
            {
                replaceElementValue(feTemp.getFilterType(), aTempAllValues);
            }
        }

        private void removeDecadsPartElementByValue(FilterElement feTemp, String sValue)
        {
            ArrayList aFilterValue = feTemp.getAllowedValues();
            //site niza od decadite
            char[] splitter = {'~'};
            // sValue holds a decade index and a number joined by '~': "2~15" removes the byte 15
            // from the list at index 2. The number is parsed to Byte because Remove matches by
            // Equals, and a boxed int never equals a boxed byte; the element stays even if that
            // list empties.
            String[] asFilterValue = sValue.Split(splitter);
            if (asFilterValue.Length > 1)
            {
                int iDecade = Int32.Parse(asFilterValue[0]);
                if (aFilterValue.Count > iDecade)
                {
                    System.Collections.ArrayList aFilterValueDecade = (System.Collections.ArrayList)aFilterValue[iDecade];
                    aFilterValueDecade.Remove( Byte.Parse(asFilterValue[1]));

                }
            }
        }

        public void replaceElementValue(int iFilterType, ArrayList newValues)
        {
            removeElementByType(iFilterType);
            // An empty list removes the existing element of the type without adding a replacement.
            if (newValues.Count > 0)
            {
                this.addElement(new FilterElement(iFilterType, newValues));
            }
        }
        public void replaceElementValue(int iFilterType, int iLowLimit, int iHighLimit)
        {
            removeElementByType(iFilterType);
            this.addElement(new FilterElement(iFilterType, iLowLimit, iHighLimit));
        }

        public void removeElementByTypeAndValue(int iFilterType, String sValue)
        {
            // Nothing happens when no element has the type.
            FilterElement feTemp = this.getElementByType(iFilterType);
            if (feTemp != null)
            {
                // Sum and matrix elements are removed whole. Types with no case, such as previous,
                // are left unchanged.
                switch (iFilterType)
                {
                    case Filter.FILTER_TYPE_ODD:
                    case Filter.FILTER_TYPE_LOW:
                    case Filter.FILTER_TYPE_CONSECUTIVE:
                    case Filter.FILTER_TYPE_LAST_DRAW:
                        removeArrayElementByValue(feTemp, sValue);
                        break;
                    case Filter.FILTER_TYPE_SUM:
                        removeElementByType(iFilterType);
                        break;
                    case Filter.FILTER_TYPE_DECADES:
                        removeDecadsElementByValue(feTemp, sValue);
                        break;
                    case Filter.FILTER_TYPE_MATRIX:
                        removeElementByType(iFilterType);
                        break;
                    case Filter.FILTER_TYPE_DECADES_PART:
                        removeDecadsPartElementByValue(feTemp, sValue);
                        break;
                }
            }
        }

		public FilterElement getElementByType(int iFilterType)
		{
			FilterElement result=null;
			foreach(FilterElement fe in this.getElements())
			{
				if (fe.getFilterType() == iFilterType)
				{
					result = fe;
				}
			}
			return result;
		}
        /// <summary>
        /// Unlike getElementByType, returns every element with the type, in list order.
        /// </summary>
        public ArrayList getElementsByType(int iFilterType)
        {
            ArrayList result = new ArrayList();
            foreach (FilterElement fe in this.getElements())
            {
                if (fe.getFilterType() == iFilterType)
                {
                    result.Add(fe);
                }
            }
            return result;
        }
		//da se isprazni filterot
		public void removeAllElements()
		{
			// A new list is assigned, so a list obtained earlier from getElements keeps its old
			// elements.
			elements = new ArrayList();
		}
		public ArrayList getElements()
		{
			// Returns the live list; adding to it or removing from it changes this filter
			// directly.
			return elements;
		}

	}
}
