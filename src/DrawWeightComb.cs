/*
 * Builds a draw from a loose list of numbers and reports a combined weight, which is the product
 * of the two weights the base class computes.
 */
using System;
using System.Collections;

namespace Lotto
{
    public class DrawWeightComb : DrawWeight
    {
        public DrawWeightComb()
            : base()
        { 
        }
        public DrawWeightComb(ArrayList numbers)
            : base()
        {
            // Sorts the caller's list in place, so slots 0 to 6 get the seven smallest entries in
            // ascending order; with six or fewer entries nothing is set.
            numbers.Sort();
            if (numbers.Count > 6)
            {
                setNumber(0, Byte.Parse(numbers[0].ToString()) );
                setNumber(1, Byte.Parse(numbers[1].ToString()) );
                setNumber(2, Byte.Parse(numbers[2].ToString()) );
                setNumber(3, Byte.Parse(numbers[3].ToString()) );
                setNumber(4, Byte.Parse(numbers[4].ToString()) );
                setNumber(5, Byte.Parse(numbers[5].ToString()) );
                setNumber(6, Byte.Parse(numbers[6].ToString()) );
            }
        }

        public int combWeight
        {
            get
            {
                return (getNumberWeight() * getMatrixWeight());
            }
        }
    }
}
