using System;
using System.Collections;
using System.Windows.Forms;

namespace Lotto
{
	public partial class frmLoad
	{

		/// <summary>
		/// Compares every combination with the seven numbers in the boxes: each row gets its hits
		/// and the prize for them at the draw number of the chosen past draw, and the labels count
		/// the rows per hit count. Missing or wrong numbers get the messages that adding a draw
		/// gives, and nothing is checked.
		/// </summary>
		private void btnCheck_Click(object sender, System.EventArgs e)
		{

			TextBox[] boxes = { tbNum1, tbNum2, tbNum3, tbNum4, tbNum5, tbNum6, tbNum7 };
			byte[] n = new byte[7];
			string missing = "";
			string invalid = "";
			int i;
			for ( i=0; i<7; i++ )
			{
				string num = boxes[i].Text.Trim();
				if ( num != "" )
				{
					try
					{
						n[i] = byte.Parse( num );
					}
					catch
					{
						invalid += " " + ( i + 1 );
					}
				}
				else
					missing += " " + ( i + 1 );
			}

			if ( missing.Length > 0 )
			{
				MessageBox.Show( "Внесете вредност за броевите: " + missing, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error );
				return;
			}
			if ( invalid.Length > 0 )
			{
				MessageBox.Show( "Невалидна вредност за броевите: " + invalid, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error );
				return;
			}
			for ( i=0; i<7; i++ )
			{
				if ( n[i] < 1 || n[i] > 37 )
				{
					MessageBox.Show( "Броевите треба да бидат помеѓу 1 и 37.", "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error );
					return;
				}
			}

			Draw drawn = new Draw( n[0], n[1], n[2], n[3], n[4], n[5], n[6] );
			// Typed numbers with no past draw to choose from are priced as draw 1, the default of
			// DrawDate.
			byte drawNumber = 1;
			if ( cbPastDraws.SelectedIndex >= 0 )
				drawNumber = ( (DrawDate) pastDraws[cbPastDraws.SelectedIndex] ).getDrawNumber();

			int[] total = new int[8];
			for ( i=0; i<combinations.Count; i++ )
			{
				int hits = ( (Draw) combinations[i] ).CalculatePrevious( drawn );
				lvCombinations.Items[i].SubItems[2].Text = hits.ToString();
				lvCombinations.Items[i].SubItems[3].Text = Constants.winCost[drawNumber, hits].ToString();
				total[hits]++;
			}

			lblRes1.Text = total[1].ToString();
			lblRes2.Text = total[2].ToString();
			lblRes3.Text = total[3].ToString();
			lblRes4.Text = total[4].ToString();
			lblRes5.Text = total[5].ToString();
			lblRes6.Text = total[6].ToString();
			lblRes7.Text = total[7].ToString();

		}

	}
}
