/*
 * Stores lottery draws as fixed 12-byte binary records in loto.drw beside the executable, and
 * reads them back as DrawDate objects. Each record holds the date as a yyyymmdd integer, one
 * draw-number byte and seven number bytes. New draws are appended at the end, and every reader
 * walks the file backwards from the end, so the most recently written record comes first. The two
 * readAll overloads only copy the lists that the readAllArray overloads build. A missing or
 * too-short file shows a message box and yields null there, which readAll turns into an empty
 * array.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;

namespace Lotto
{	//za citanje i zapisuvanje vo fajlot
		public class DrawsFile
	{
		private const string FILE_NAME = "loto.drw";
		/// <summary>
		/// Four bytes of date, one of draw number and seven of numbers; the readers and writers
		/// must keep this order and size.
		/// </summary>
		private const int ROW_LENGTH = 12;
        public DrawsFile()
		{
		}
        /// <summary>
        /// Returns the filtered draws as an array; when the file is missing or empty, the message
        /// has already been shown and the array has length zero.
        /// </summary>
        public static DrawDate[] readAll(int count, int selLow, int selEven)
		{
			DrawDate[] tempArray = null;
			ArrayList arLista = readAllArray(count, selLow,  selEven);
			if (arLista == null)
			{
				arLista = new ArrayList();
			}
			tempArray = new DrawDate[arLista.Count];
			IEnumerator enumerator = arLista.GetEnumerator();
			int i = 0;
			while (enumerator.MoveNext())
			{
				tempArray[i] = (DrawDate)enumerator.Current;
				i++;
			}
			return(tempArray);
		}
		public static ArrayList readAllArray(int count, int selLow, int selEven)
		{
			long rowCount = 0;
			long fileLength = 0;
			ArrayList drawsArray = new ArrayList();
			if (!File.Exists(Application.StartupPath + "/" + FILE_NAME))
			{
				System.Windows.Forms.MessageBox.Show("Прво внесете влечења.", "Грешка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				return null;
			}
			FileStream fs = new FileStream(Application.StartupPath + "/" +
				FILE_NAME, FileMode.Open, FileAccess.Read);
			BinaryReader r = new BinaryReader(fs);
			fileLength = r.BaseStream.Length;
			rowCount = fileLength / ROW_LENGTH;
			// A count of zero or less means the whole file; otherwise only the last count records
			// are examined. The low and even filters run afterwards, so fewer than count draws can
			// come back.
			if (count > 0 && rowCount > count)
			{
				rowCount = count;
			}
			if (rowCount > 0)
			{
				DrawDate drawTemp = null;
				for (long i=0; i < rowCount; i++)
				{
					bool insertThis = true;
					// Record i is read counting back from the end: in a 36-byte file, i = 0 starts
					// at byte 24 and i = 2 at byte 0. Any bytes beyond a whole number of records
					// lie before the first position read and are skipped.
					r.BaseStream.Position = (fileLength - (i+1) * ROW_LENGTH);
					drawTemp = new DrawDate();
					drawTemp.setDatum(intToDate(r.ReadInt32()));
					drawTemp.setDrawNumber(r.ReadByte());
					for (int j = 0; j < 7; j++)
					{
						drawTemp.setNumber(j, r.ReadByte());
					}
					// A value of -1 turns either filter off; selEven is checked through the odd
					// count, so selEven = 3 keeps only draws with four odd numbers.
					if (selLow > -1 && drawTemp.CountLow() != selLow)
					{
						insertThis = false;
					}
					if (insertThis && selEven > -1 && drawTemp.CountOdd() != (7-selEven))
					{
						insertThis = false;
					}
					if (insertThis)
					{
						drawsArray.Add(drawTemp);
					}
				}
			}
			else
			{
				r.Close();
				fs.Close();
				System.Windows.Forms.MessageBox.Show("Прво внесете влечења.", "Грешка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				return null;
			}
			r.Close();
			fs.Close();
			return(drawsArray);
		}
        public static void writeAllArray(ArrayList drawsArray) 
		{
			FileStream fs =null;
			// Either branch leaves an empty file, so this call replaces every stored draw rather
			// than adding to them.
			if (!File.Exists(Application.StartupPath + "/" + FILE_NAME))
			{
                fs = new FileStream(Application.StartupPath + "/" + FILE_NAME, FileMode.CreateNew);
			}
			else
			{
                fs = new FileStream(Application.StartupPath + "/" + FILE_NAME, FileMode.Truncate);
			}
			if (fs != null)
			{
				// Writes the list from its last index down to index 0, so element 0 ends up last
				// in the file and readAllArray(0, -1, -1) returns the list in its original order.
				BinaryWriter w = new BinaryWriter(fs);
				//write to file
				for (int i =drawsArray.Count-1; i >= 0; i--)
				{
					DrawDate dDate = (DrawDate)drawsArray[i];
					w.Write(dateToInt(dDate.getDatum()));
					w.Write(dDate.getDrawNumber());
					for (int j = 0; j < 7; j++)
					{
						w.Write(dDate.getNumber(j));
					}
				}
				w.Close();
				fs.Close();
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Грешка при креирање на влечењата.", "Грешка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
			}
			
		}

        public static DrawDate[] readAll(DateTime odDatum, int selLow, int selEven)
        {
            DrawDate[] tempArray = null;
            ArrayList arLista = readAllArray(odDatum, selLow, selEven);
            if (arLista == null)
            {
                arLista = new ArrayList();
            }
            tempArray = new DrawDate[arLista.Count];
            IEnumerator enumerator = arLista.GetEnumerator();
            int i = 0;
            while (enumerator.MoveNext())
            {
                tempArray[i] = (DrawDate)enumerator.Current;
                i++;
            }
            return (tempArray);
        }
        public static ArrayList readAllArray(DateTime odDatum, int selLow, int selEven)
        {
            long rowCount = 0;
            long fileLength = 0;
            ArrayList drawsArray = new ArrayList();
            if (!File.Exists(Application.StartupPath + "/" + FILE_NAME))
            {
                System.Windows.Forms.MessageBox.Show("Прво внесете влечења.", "Грешка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return null;
            }
            FileStream fs = new FileStream(Application.StartupPath + "/" +
                FILE_NAME, FileMode.Open, FileAccess.Read);
            BinaryReader r = new BinaryReader(fs);
            fileLength = r.BaseStream.Length;
            rowCount = fileLength / ROW_LENGTH;
            
            if (rowCount > 0)
            {
                DrawDate drawTemp = null;
                int iOdDatum = dateToInt(odDatum);
                for (long i = 0; i < rowCount; i++)
                {
                    r.BaseStream.Position = (fileLength - (i + 1) * ROW_LENGTH);
                    int iDatum = r.ReadInt32();
                    // Dates compare correctly as yyyymmdd integers. The scan runs from the newest
                    // record backwards and stops at the first one dated before odDatum, so it
                    // assumes records were written in date order; older records further back are
                    // never read.
                    if (iDatum < iOdDatum)
                    {
                        break;
                    }
                    bool insertThis = true;
                    drawTemp = new DrawDate();
                    drawTemp.setDatum(intToDate(iDatum));
                    drawTemp.setDrawNumber(r.ReadByte());
                    for (int j = 0; j < 7; j++)
                    {
                        drawTemp.setNumber(j, r.ReadByte());
                    }
                    if (selLow > -1 && drawTemp.CountLow() != selLow)
                    {
                        insertThis = false;
                    }
                    if (insertThis && selEven > -1 && drawTemp.CountOdd() != (7 - selEven))
                    {
                        insertThis = false;
                    }
                    if (insertThis)
                    {
                        drawsArray.Add(drawTemp);
                    }
                }
            }
            else
            {
                r.Close();
                fs.Close();
                System.Windows.Forms.MessageBox.Show("Прво внесете влечења.", "Грешка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return null;
            }
            r.Close();
            fs.Close();
            return (drawsArray);
        }
		/// <summary>
		/// Returns the final record in the file, the one addNewDraw wrote most recently, or null
		/// after a message when the file lacks a whole record.
		/// </summary>
		public static DrawDate getLastDraw()
		{
			DrawDate resultTemp = null;
			long fileLength = 0;
			if (!File.Exists(Application.StartupPath + "/" + FILE_NAME))
			{
				System.Windows.Forms.MessageBox.Show("Прво внесете влечења.", "Грешка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				return null;
			}
			FileStream fs = new FileStream(Application.StartupPath + "/" +
				FILE_NAME, FileMode.Open, FileAccess.Read);
			BinaryReader r = new BinaryReader(fs);
			fileLength = r.BaseStream.Length;
			if (fileLength >= ROW_LENGTH)
			{
				r.BaseStream.Position = (fileLength - ROW_LENGTH);
				resultTemp = new DrawDate();
				resultTemp.setDatum(intToDate(r.ReadInt32()));
				resultTemp.setDrawNumber(r.ReadByte());
				for (int j = 0; j < 7; j++)
				{
					resultTemp.setNumber(j, r.ReadByte());
				}
			}
			else
			{
				r.Close();
				fs.Close();
				System.Windows.Forms.MessageBox.Show("Прво внесете влечења.", "Грешка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				return null;
			}
			r.Close();
			fs.Close();
			return(resultTemp);
		}
		public static void  addNewDraw(DrawDate aDraw)
		{
			FileStream fs;
			// Creates the file on first use; otherwise Append positions the stream at the end, so
			// the new 12-byte record becomes the newest one the readers see first.
			if (!File.Exists(Application.StartupPath + "/" + FILE_NAME))
			{
				fs = new FileStream(Application.StartupPath + "/" +
					FILE_NAME, FileMode.CreateNew);
			}
			else
			{
				fs = new FileStream(Application.StartupPath + "/" +
					FILE_NAME, FileMode.Append);
			}
			//write to file from last record not current
			BinaryWriter w = new BinaryWriter(fs);
			w.Write(dateToInt(aDraw.getDatum()));
			w.Write(aDraw.getDrawNumber());
			for (int i = 0; i < 7; i++)
			{
				w.Write(aDraw.getNumber(i));
			}
			w.Close();
			fs.Close();
		}

        public static int dateToInt(DateTime date)
        {
            // Four-digit years give an eight-digit value whose numeric order matches date order,
            // which the date-bounded read relies on.
            return date.Year * 10000 + date.Month * 100 + date.Day;
        }
        public static DateTime intToDate(int iDate)
        {
            DateTime ret = new DateTime();
            String sDate = iDate.ToString();
            // Values shorter than eight digits return the default DateTime; longer ones split as
            // four year digits, two month digits and all remaining digits as the day.
            if (sDate.Length >= 8)
            {
                ret = new DateTime(Int32.Parse(sDate.Substring(0, 4)), 
                    Int32.Parse(sDate.Substring(4, 2)), Int32.Parse(sDate.Substring(6)));
            }
            return ret;
        }
	}
}
