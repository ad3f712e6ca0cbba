/*
 * Loads and saves the combination price and seven prize values per variant in a binary file beside
 * the executable, filling the shared Constants arrays. Each variant is a block of eight 32-bit
 * integers: the price, then prizes 1 to 7.
 */
using System.Windows.Forms;
using System.IO;
namespace Lotto
{
	/// <summary>
	/// Summary description for Settings.
	/// </summary>
	
	public class Settings{
		private const string FILE_NAME = "loto.st";
	
		public Settings()	{
		}
		public void readFromFile(){
			// With no file, an information message is shown and variants 0 to 2 get price 10 and
			// prizes of 0 at indices 0 to 7.
			if(!File.Exists(Application.StartupPath + "/" + FILE_NAME)){//datotekata ne postoi
				MessageBox.Show("Вредностите на добивките не се подесени.","Известување"
					,MessageBoxButtons.OK,MessageBoxIcon.Information);
				for(int g=0;g<=2;g++){
					Constants.combCost[g]=10;
					for(int i=0;i<=7;i++){
						Constants.winCost[g,i] = 0;
					}//for
				}
				return;
			}//if
			FileStream fs = new FileStream(Application.StartupPath + "/" + FILE_NAME,FileMode.Open,FileAccess.Read);
			BinaryReader br = new BinaryReader(fs);
			// The block count is the byte length divided by 32, so a 64-byte file gives 2, read
			// into variants 1 and 2.
			int brIntCosts = (int) br.BaseStream.Length/8/4;//Varijacii/8olumns/4Bytes
			// A read failure ends the loop silently and keeps the values read so far.
			try{
				for(int h=1;h<=brIntCosts;h++){
					Constants.combCost[h]=br.ReadInt32();//costs combinaciq
					for(int i=1;i<=7;i++){
						Constants.winCost[h,i]=br.ReadInt32();
					}//for
				}
			}
			catch{}
			br.Close();
			fs.Close();
		}//readFromFile
		public bool writeToFile(){
			FileStream fs = null;
			if(!File.Exists(Application.StartupPath + "/" +FILE_NAME)){//datotekata ne postoi
				fs = new FileStream(Application.StartupPath + "/" +FILE_NAME,FileMode.CreateNew);
			}//if
			else{
				fs = new FileStream(Application.StartupPath + "/" +FILE_NAME,FileMode.Truncate);
			}//else
			if(fs != null)	{
				BinaryWriter bw = new BinaryWriter(fs);
				for(int h=1;h<=2;h++){
					bw.Write(Constants.combCost[h]);
					for(int i=1;i<=7;i++){
						bw.Write(Constants.winCost[h,i]);
					}//for
				}
				bw.Close();
				fs.Close();	
				return true;
			}//if
			else{
				MessageBox.Show("Грешка при снимање на вредностите."
					,"Грешка",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}//else
			return false;
		}//writeToFile		
	}//class
}
