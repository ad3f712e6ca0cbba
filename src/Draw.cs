/*
 * Seven stored numbers and the statistics computed from them: odd, low and sum counts, a code for
 * the lengths of consecutive runs looked up in Statistics.consText, counts per group of ten,
 * overlap with another draw, and weights summed from frequency tables or pair matrices. DrawWeight
 * adds two weights that callers set, DrawDateWeight adds a date, and DrawDate adds a number for
 * the draw within the week. DrawHit keeps a table of hit counts and prices it through
 * Constants.winCost. The ArrayList constructors sort the list and copy its first seven entries,
 * but only when it holds at least seven.
 */
using System;
using System.Collections;

namespace Lotto
{
    /// <summary>
    /// Seven drawn (or played) numbers, 1..37.
    /// </summary>
    public class Draw
    {
        /// <summary>
        /// Every loop below assumes exactly seven slots, indexes 0 to 6; a Draw made with the empty
        /// constructor holds seven zeros until setNumber fills it.
        /// </summary>
        private byte[] numbers = new byte[7];

        public Draw()
        {
        }

        public Draw(byte num1, byte num2, byte num3, byte num4, byte num5, byte num6, byte num7)
        {
            setNumber(0, num1);
            setNumber(1, num2);
            setNumber(2, num3);
            setNumber(3, num4);
            setNumber(4, num5);
            setNumber(5, num6);
            setNumber(6, num7);
        }

        /// <summary>
        /// There is no range check, so an index outside 0 to 6 throws IndexOutOfRangeException;
        /// this also holds for setNumber.
        /// </summary>
        public byte getNumber(int index)
        {
            return numbers[index];
        }

        public void setNumber(int index, byte number)
        {
            numbers[index] = number;
        }

        public int CountOdd()
        {
            int res = 0;
            for (int i = 0; i < 7; i++)
            {
                // An unset slot holds zero, which counts as even here and as low in CountLow.
                if (numbers[i] % 2 == 1)
                {
                    res++;
                }
            }
            return res;
        }

        /// <summary>
        /// Low numbers are the lower half of 1..37, that is 1..18.
        /// </summary>
        public int CountLow()
        {
            int res = 0;
            for (int i = 0; i < 7; i++)
            {
                if (numbers[i] <= 18)
                {
                    res++;
                }
            }
            return res;
        }

        public int CalculateSum()
        {
            int res = 0;
            for (int i = 0; i < 7; i++)
            {
                res += numbers[i];
            }
            return res;
        }

        /// <summary>
        /// Index into Statistics.consText: the lengths of the runs of consecutive numbers, longest
        /// first, so 1,2,3,10,11,20,30 gives "3-2-1-1".
        /// </summary>
        public int CalculateConsecutive()
        {
            // The stored numbers are sorted on a copy, so their original order is kept for the
            // other methods.
            byte[] sorted = (byte[])numbers.Clone();
            Array.Sort(sorted);
            ArrayList runs = new ArrayList();
            int run = 1;
            // The loop runs once past the last element so that the else branch adds the final run.
            // The i < 7 test keeps sorted[7] from being read. For 1,2,3,10,11,20,30 the runs added
            // are 3, 2, 1 and 1.
            for (int i = 1; i <= 7; i++)
            {
                // A repeated number ends a run, because equal values fail the +1 test.
                if (i < 7 && sorted[i] == sorted[i - 1] + 1)
                {
                    run++;
                }
                else
                {
                    runs.Add(run);
                    run = 1;
                }
            }
            // Sorting ascending and then reversing puts the longest run first.
            runs.Sort();
            runs.Reverse();
            string text = "";
            foreach (int r in runs)
            {
                text += (text.Length > 0 ? "-" : "") + r;
            }
            // When all seven numbers form one run the text is "7", and this turns it into "7-0".
            // IndexOf returns -1 for any text not found in consText.
            if (runs.Count == 1)
            {
                text += "-0";
            }
            return Array.IndexOf(Statistics.consText, text);
        }

        /// <summary>
        /// How many numbers fall in 1-10, 11-20, 21-30 and 31-37.
        /// </summary>
        public byte[] CalculateNumberGroups()
        {
            byte[] groups = new byte[4];
            for (int i = 0; i < 7; i++)
            {
                // (n - 1) / 10 sends 1-10 to 0, 11-20 to 1 and 21-30 to 2, and 31-37 gives 3.
                // Math.Min sends any larger value to group 3 as well. A zero gives -1 / 10, which
                // truncates to 0, so it lands in group 0.
                groups[Math.Min((numbers[i] - 1) / 10, 3)]++;
            }
            return groups;
        }

        /// <summary>
        /// How many numbers this draw shares with another.
        /// </summary>
        public int CalculatePrevious(Draw other)
        {
            int res = 0;
            for (int i = 0; i < 7; i++)
            {
                for (int j = 0; j < 7; j++)
                {
                    // Every equal pair is counted, so repeated numbers inflate the result; a value
                    // held twice in each draw adds 4.
                    if (numbers[i] == other.getNumber(j))
                    {
                        res++;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Sum of the times drawn (column 0 of Statistics.CalculateNumbers) of the seven numbers.
        /// </summary>
        public ushort calcNumberWeight(ushort[,] numbersStats)
        {
            int res = 0;
            for (int i = 0; i < 7; i++)
            {
                // Each number is used directly as the row index, so the table needs at least as
                // many rows as the largest number plus one.
                res += numbersStats[numbers[i], 0];
            }
            // The cast keeps only the low 16 bits, so a total above 65535 wraps around.
            return (ushort)res;
        }

        public ushort calcNumberWeight(ushort[] numbersList)
        {
            int res = 0;
            for (int i = 0; i < 7; i++)
            {
                res += numbersList[numbers[i]];
            }
            return (ushort)res;
        }

        /// <summary>
        /// Sum of the times drawn together over the 21 pairs of the seven numbers.
        /// </summary>
        public ushort calcMatrixWeight(ushort[,] matrix)
        {
            int res = 0;
            // With i running to 5 and j starting at i + 1, each unordered pair is visited once,
            // 6+5+4+3+2+1 = 21 pairs. The lookup is matrix[earlier slot, later slot], so a matrix
            // that is not symmetric gives a result that depends on the stored order.
            for (int i = 0; i < 6; i++)
            {
                for (int j = i + 1; j < 7; j++)
                {
                    res += matrix[numbers[i], numbers[j]];
                }
            }
            return (ushort)res;
        }
    }

    public class DrawWeight : Draw
    {
        /// <summary>
        /// Neither weight is computed by this class; both stay 0 until the setters are called.
        /// </summary>
        private ushort numberWeight = 0;
        private ushort matrixWeight = 0;

        public DrawWeight()
        {
        }

        public DrawWeight(ArrayList numbers)
        {
            // The caller's list is sorted in place, so its seven smallest entries are the ones
            // kept. Each entry goes through ToString and Byte.Parse, so any text that is not a
            // number from 0 to 255 throws. A list of six or fewer leaves all seven numbers at
            // zero.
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
        /// <summary>
        /// Without a date passed in, the date is the time the object was created.
        /// </summary>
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

    /// <summary>
    /// A draw with its date and its draw number in the week (1 or 2).
    /// </summary>
    public class DrawDate : DrawDateWeight
    {
        /// <summary>
        /// The default is 1, so a DrawDate built without a draw number reads as the first draw.
        /// </summary>
        private byte drawNumber = 1;

        public DrawDate()
        {
        }

        public DrawDate(byte num1, byte num2, byte num3, byte num4, byte num5, byte num6, byte num7, DateTime data, byte drawNum)
            : base(num1, num2, num3, num4, num5, num6, num7, data)
        {
            setDrawNumber(drawNum);
        }

        public byte getDrawNumber()
        {
            return this.drawNumber;
        }

        public void setDrawNumber(byte drawNum)
        {
            this.drawNumber = drawNum;
        }
    }

    public class DrawHit : Draw
    {
        /// <summary>
        /// The table is indexed as hit[drawNumber, index], with rows 0 to 2 and columns 0 to 7; the
        /// summing methods below read rows 1 and 2 only.
        /// </summary>
        private ushort[,] hit = new ushort[3, 8];

        public DrawHit()
        {
            initHits();
        }
        public DrawHit(ArrayList numbers)
        {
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
            // A new array already holds zeros, so this only matters if the table is reset later.
            for (int i = 0; i <= 2; i++)
            {
                for (int j = 0; j <= 7; j++)
                {
                    hit[i, j] = 0;
                }
            }
        }
        public int getHit(int index)
        {
            int res = 0;
            // The index is not range checked here, so a value outside 0 to 7 throws, unlike the
            // two-argument overload.
            for (int i = 1; i <= 2; i++)
            {
                res += hit[i, index];
            }
            return res;
        }
        public int getHit(int index, int drawNumber)
        {
            int res = 0;
            // Only the upper bounds are checked. An index or draw number that is too large returns
            // 0, but a negative one still throws.
            if ((drawNumber <= hit.GetUpperBound(0)) && (index <= hit.GetUpperBound(1)))
            {
                res = hit[drawNumber, index];
            }
            return res;
        }
        public void setHit(int index, int drawNumber, ushort hitValue)
        {
            // A write outside the upper bounds is dropped without any signal to the caller.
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
                // This adds the results for draw numbers 1 and 2; row 0 is never included.
                res += getDobivka(iFrom, i);
            }
            return res;
        }
        public int getDobivka(int iFrom, int drawNumber)
        {
            int res = 0;
            // Column 0 is skipped. For iFrom = 3 and drawNumber = 1 the result is
            // hit[1,1]*winCost[1,1] + hit[1,2]*winCost[1,2] + hit[1,3]*winCost[1,3]. An iFrom of 0
            // or less returns 0.
            for (int i = 1; i <= iFrom; ++i)
            {
                res += getHit(i, drawNumber) * Constants.winCost[drawNumber, i];
            }
            return res;
        }
    }
}
