using System;
using System.Collections;
using System.Windows.Forms;

namespace Lotto
{
    public partial class frmCheckFile
    {
        /// <summary>
        /// Checks every combination against each chosen past draw. A row gets how many draws it hit
        /// with 7 down to 1 numbers, what it paid (the ticket price of each draw's draw number), what
        /// it won (the prize for its hits at that draw number) and the difference; the labels get
        /// the totals per hit count over all rows.
        /// </summary>
        private void btnCheck_Click(object sender, System.EventArgs e)
        {
            this.fillDraws();
            // readAllArray gives null, after its own message, when there are no draws.
            if (this.pastDraws == null)
            {
                return;
            }
            // Rows go back to file order, so row i holds combination i.
            this.fillCombinations();
            int[] total = new int[8];
            for (int i = 0; i < this.combinations.Count; i++)
            {
                Draw d = (Draw)this.combinations[i];
                DrawHit dh = new DrawHit(d.getNumber(0), d.getNumber(1), d.getNumber(2), d.getNumber(3), d.getNumber(4), d.getNumber(5), d.getNumber(6));
                int paid = 0;
                IEnumerator enu = this.pastDraws.GetEnumerator();
                while (enu.MoveNext())
                {
                    DrawDate dd = (DrawDate)enu.Current;
                    int hits = dh.CalculatePrevious(dd);
                    dh.setHit(hits, dd.getDrawNumber(), (ushort)(dh.getHit(hits, dd.getDrawNumber()) + 1));
                    paid += Constants.combCost[dd.getDrawNumber()];
                }
                int won = dh.getDobivka(7);
                ListViewItem item = this.lvCombinations.Items[i];
                // Columns 2 to 8 hold the hits 7 down to 1.
                for (int h = 7; h >= 1; h--)
                {
                    item.SubItems[9 - h].Text = dh.getHit(h).ToString();
                    total[h] += dh.getHit(h);
                }
                item.SubItems[9].Text = paid.ToString();
                item.SubItems[10].Text = won.ToString();
                item.SubItems[11].Text = (won - paid).ToString();
            }
            this.lblRes1.Text = total[1].ToString();
            this.lblRes2.Text = total[2].ToString();
            this.lblRes3.Text = total[3].ToString();
            this.lblRes4.Text = total[4].ToString();
            this.lblRes5.Text = total[5].ToString();
            this.lblRes6.Text = total[6].ToString();
            this.lblRes7.Text = total[7].ToString();
            this.btnSave.Enabled = true;
        }
    }
}
