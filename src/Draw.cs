using System;
using System.Collections;

namespace Lotto
{
    public class DrawWeight : Draw
    {
        private ushort numberWeight = 0;
        private ushort matrixWeight = 0;

        public DrawWeight()
        {
        }

        public DrawWeight(ArrayList numbers)
        {
            // Sorting first stores the seven numbers in ascending order; each element must parse
            // as a byte, and a list of six or fewer leaves the numbers unset.
            numbers.Sort();
            if (numbers.Count > 6)
            {
                setNumber(0, Byte.Parse(numbers[0].ToString()));
                setNumber(1, Byte.Parse(numbers[1].ToString()));
                setNumber(2, Byte.Parse(numbers[2].ToString()));
                setNumber(3, Byte.Parse(numbers[3].ToString()));
                setNumber(4, Byte.Parse(numbers[4].ToString()));
                setNumber(5, Byte.Parse(numbers[5].ToString()));
                setNumber(6, Byte.Parse(numbers[6].ToString()));
            }
        }

        public DrawWeight(byte num1, byte num2, byte num3, byte num4, byte num5, byte num6, byte num7)
        {
            setNumber(0, num1);
            setNumber(1, num2);
            setNumber(2, num3);
            setNumber(3, num4);
            setNumber(4, num5);
            setNumber(5, num6);
            setNumber(6, num7);
        }

        public void setNumberWeight(ushort nWeight)
        {
            this.numberWeight = nWeight;
        }

        public void setMatrixWeight(ushort mWeight)
        {
            this.matrixWeight = mWeight;
        }

        public ushort getNumberWeight()
        {
            return this.numberWeight;
        }

        public ushort getMatrixWeight()
        {
            return this.matrixWeight;
        }
    }

    public class DrawDateWeight : DrawWeight
    {
        private DateTime datum = DateTime.Now;

        public DrawDateWeight()
        {
        }

        public DrawDateWeight(byte num1, byte num2, byte num3, byte num4, byte num5, byte num6, byte num7, DateTime data)
        {
            setNumber(0, num1);
            setNumber(1, num2);
            setNumber(2, num3);
            setNumber(3, num4);
            setNumber(4, num5);
            setNumber(5, num6);
            setNumber(6, num7);
            setDatum(data);
        }

        public void setDatum(DateTime pData)
        {
            this.datum = pData;
        }

        public DateTime getDatum()
        {
            return this.datum;
        }
    }

    public class DrawHit : Draw
    {
        /// <summary>
        /// Row is the draw number and column is the count of matched numbers, so [3, 8] allows
        /// draws 0 to 2 and 0 to 7 matches; row 0 is never summed by getHit(int) or
        /// getDobivka(int).
        /// </summary>
        private ushort[,] hit = new ushort[3, 8];

        public DrawHit()
        {
            initHits();
        }
        public DrawHit(ArrayList numbers)
        {
            // Sorting first stores the seven numbers in ascending order; a list of six or fewer
            // leaves the numbers unset but the hits still cleared.
            numbers.Sort();
            if (numbers.Count > 6)
            {
                setNumber(0, Byte.Parse(numbers[0].ToString()));
                setNumber(1, Byte.Parse(numbers[1].ToString()));
                setNumber(2, Byte.Parse(numbers[2].ToString()));
                setNumber(3, Byte.Parse(numbers[3].ToString()));
                setNumber(4, Byte.Parse(numbers[4].ToString()));
                setNumber(5, Byte.Parse(numbers[5].ToString()));
                setNumber(6, Byte.Parse(numbers[6].ToString()));
            }
            initHits();
        }
        public DrawHit(byte num1, byte num2, byte num3, byte num4, byte num5, byte num6, byte num7)
        {
            setNumber(0, num1);
            setNumber(1, num2);
            setNumber(2, num3);
            setNumber(3, num4);
            setNumber(4, num5);
            setNumber(5, num6);
            setNumber(6, num7);
            initHits();
        }
        private void initHits()
        {
            for (int i = 0; i <= 2; i++)
            {
                for (int j = 0; j <= 7; j++)
                {
                    hit[i, j] = 0;
                }
            }
        }
        /// <summary>
        /// Totals the tickets with this many matches over draws 1 and 2.
        /// </summary>
        public int getHit(int index)
        {
            int res = 0;
            for (int i = 1; i <= 2; i++)
            {
                res += hit[i, index];
            }
            return res;
        }
        public int getHit(int index, int drawNumber)
        {
            int res = 0;
            // An index or draw number past the bounds gives 0 instead of throwing; negative values
            // are not checked and still throw.
            if ((drawNumber <= hit.GetUpperBound(0)) && (index <= hit.GetUpperBound(1)))
            {
                res = hit[drawNumber, index];
            }
            return res;
        }
        public void setHit(int index, int drawNumber, ushort hitValue)
        {
            // Out-of-range writes are silently dropped, with the same bounds rule as getHit.
            if ((drawNumber <= hit.GetUpperBound(0)) && (index <= hit.GetUpperBound(1)))
            {
                hit[drawNumber, index] = hitValue;
            }
        }
        public int getDobivka(int iFrom)
        {
            int res = 0;
            for (int i = 1; i <= 2; i++)
            {
                res += getDobivka(iFrom, i);
            }
            return res;
        }
        /// <summary>
        /// Adds hits times payout for match counts 1 to iFrom in one draw; with 2 tickets at 4
        /// matches and a payout of 10, that level adds 20.
        /// </summary>
        public int getDobivka(int iFrom, int drawNumber)
        {
            int res = 0;
            // iFrom must not exceed 7, or getHit returns 0 while winCost is still indexed with i.
            for (int i = 1; i <= iFrom; ++i)
            {
                res += getHit(i, drawNumber) * Constants.winCost[drawNumber, i];
            }
            return res;
        }
    }
}
