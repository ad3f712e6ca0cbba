/*
 * Builds and queries a static catalogue of lotto systems, where each entry pairs a fully qualified
 * class name with a display label, a combination count and a category code. loadSystems fills four
 * parallel lists in one fixed order. It then wraps every entry in a LottoSystemInfo, stores all of
 * them in a hashtable keyed by class name, and keeps an ordered list of only those whose class
 * resolves through Type.GetType. The lookup methods search the class-name list and read the same
 * position in the sibling lists, so they rely on those lists staying aligned. Until loadSystems
 * runs, every lookup falls through to its null or -1 default, and getTypeDesc falls back too,
 * because the category table is filled in that same call.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Lotto
{
	/// <summary>
	/// Holds only static state and static methods. The catalogue is shared across the process, so
	/// the first caller of loadSystems fills it for every other caller.
	/// </summary>
	public class LottoSystems
	{
		/// <summary>
		/// Sets nothing because every field is static; creating an instance neither loads nor
		/// resets the catalogue.
		/// </summary>
		public LottoSystems()
		{
			
		}   
        
        #region LOTTO_SYSTEM_TYPES
        /// <summary>
        /// Category codes run from 1 to 6. They are stored per entry in lottoSystemsTypes and used
        /// as keys in sysTypes. The catalogue entries use codes 2 through 6, while code 1 appears
        /// only as a key in the category table.
        /// </summary>
        public static int LS_TYPE_OTHER=1;
        public static int LS_TYPE_WHEEL_TOP=2;
        public static int LS_TYPE_WHEEL_LAST=3;
        public static int LS_TYPE_TOP_NUMBERS=4;
        public static int LS_TYPE_LAST_DRAWS=5;
        public static int LS_TYPE_TOP_COMBINATIONS=6;
        /// <summary>
        /// Maps a category code to its display label and is filled only by loadSystemTypes. The
        /// keys are boxed ints, so a lookup must pass an int, as getTypeDesc does; a long of the
        /// same value would not match.
        /// </summary>
        public static Hashtable sysTypes = new Hashtable();

        /// <summary>
        /// Registers a label for each of the six category codes. Hashtable.Add throws
        /// ArgumentException on a key that is already present, so this may run only once per
        /// process. loadSystems guards it with the loaded flag, but a direct second call would
        /// throw on the first key.
        /// </summary>
        public static void loadSystemTypes(){
            sysTypes.Add(LS_TYPE_OTHER,"Друго");
            sysTypes.Add(LS_TYPE_WHEEL_TOP,"Скратен Систем Топ");
            sysTypes.Add(LS_TYPE_WHEEL_LAST,"Скратен Систем Последни");
            sysTypes.Add(LS_TYPE_TOP_NUMBERS,"Топ Бројки");
            sysTypes.Add( LS_TYPE_LAST_DRAWS,"Последни Влечења");
            sysTypes.Add(LS_TYPE_TOP_COMBINATIONS,"Топ Комбинации");

        }
        #endregion

        #region LOTTO_SYSTEMS_LIST
        /// <summary>
        /// Set only at the very end of loadSystems, after all four lists and both lookup tables are
        /// complete. While it is false, the next loadSystems call runs the whole fill again,
        /// starting with loadSystemTypes.
        /// </summary>
        public static bool loaded = false;
        /// <summary>
        /// lottoSystemsNames, lottoSystemsClasses, lottoSystemsCombs and lottoSystemsTypes are
        /// parallel lists, and position i in each describes the same system. The getters find a
        /// class with IndexOf and read the other lists at that index. Every entry must therefore
        /// append to all four in the same order, or each later entry's label, count and category
        /// shift onto the wrong system.
        /// </summary>
        public static ArrayList lottoSystemsNames = new ArrayList();
        /// <summary>
        /// Holds fully qualified type names and is the search key for every getter. Each name is
        /// also passed to Type.GetType during loading, so it must match a real class's namespace
        /// and name exactly for the entry to appear in lottoSystems.
        /// </summary>
        public static ArrayList lottoSystemsClasses = new ArrayList();
        /// <summary>
        /// Combination counts, stored as boxed ints. The non-wheel entries store -1, and
        /// getNumCombsByClass also returns -1 for an unknown class, so the count alone cannot tell
        /// those two cases apart.
        /// </summary>
        public static ArrayList lottoSystemsCombs = new ArrayList();
        /// <summary>
        /// Category code per entry, taken from the LS_TYPE_* fields; getTypeByClass reads it back
        /// and getTypeDesc turns it into a label.
        /// </summary>
        public static ArrayList lottoSystemsTypes = new ArrayList();
        /// <summary>
        /// Holds only the LottoSystemInfo objects whose class resolves, in catalogue order. It can
        /// be shorter than the parallel lists, so its indices do not line up with theirs and must
        /// not be used to index them.
        /// </summary>
        public static ArrayList lottoSystems = new ArrayList();
        /// <summary>
        /// Maps every LottoSystemInfo by its class name, including the ones left out of
        /// lottoSystems. Keys must be unique, because Hashtable.Add throws on a repeated class
        /// name, which would stop loadSystems before loaded is set.
        /// </summary>
        public static Hashtable lottoSystemsInfo = new Hashtable();


        

        /// <summary>
        /// Fills the catalogue once, in five groups: top numbers at positions 0 to 2, last draws at
        /// 3 to 5, top combinations at 6 to 15, the wheel-top group at 16 to 75 and the wheel-last
        /// group at 76 to 135. Inserting an entry mid-list shifts the position of everything after
        /// it. That matters to code that indexes the lists directly, not to the by-class getters.
        /// </summary>
        public static void loadSystems()
        {
            // Makes repeat calls cost nothing and keeps the Hashtable.Add calls in loadSystemTypes
            // and the loop below from running twice, which would throw on duplicate keys.
            if (!loaded)
            {

            // Registers the category labels first, so getTypeDesc can describe any entry as soon
            // as loading finishes.
            loadSystemTypes();

          //Систем Топ Бројки
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem13_1");
            // Non-wheel entries store -1 as their combination count, so no fixed count is held for
            // them here. Each entry is four Add calls, one per parallel list, kept together so the
            // lists stay aligned.
            lottoSystemsNames.Add("Систем Топ Бројки 13-1");
            lottoSystemsCombs.Add(-1);
            // Category 4; this entry and the two after it fill positions 0 to 2.
            lottoSystemsTypes.Add(LS_TYPE_TOP_NUMBERS);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem15_1");
            lottoSystemsNames.Add("Систем Топ Бројки 15-1");
            lottoSystemsCombs.Add(-1);
            lottoSystemsTypes.Add(LS_TYPE_TOP_NUMBERS);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem16_1");
            lottoSystemsNames.Add("Систем Топ Бројки 16-1");
            lottoSystemsCombs.Add(-1);
            lottoSystemsTypes.Add(LS_TYPE_TOP_NUMBERS);            
          //-------------------------------------

          //Систем Последни Влечења
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_last_3_1");
            // The last-draw entries occupy positions 3 to 5 and carry category 5, each with the -1
            // count.
            lottoSystemsNames.Add("Систем Последни Влечења 3-1");
            lottoSystemsCombs.Add(-1);
            lottoSystemsTypes.Add(LS_TYPE_LAST_DRAWS);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_last_5_1");
            lottoSystemsNames.Add("Систем Последни Влечења 5-1");
            lottoSystemsCombs.Add(-1);
            lottoSystemsTypes.Add(LS_TYPE_LAST_DRAWS);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_last_6_1_1");
            lottoSystemsNames.Add("Систем Последни Влечења 6-1-1");
            lottoSystemsCombs.Add(-1);
            lottoSystemsTypes.Add(LS_TYPE_LAST_DRAWS);            
          //-------------------------------------

          //Систем Топ Комбинации Последни
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_last_11_7_7");
            // These four use category 6 even though their class names carry the _last stem.
            // Filtering by category therefore groups them with the six entries below, giving ten
            // category-6 entries at positions 6 to 15.
            lottoSystemsNames.Add("Систем Топ Комбинации Последни 11-7");
            lottoSystemsCombs.Add(-1);
            lottoSystemsTypes.Add(LS_TYPE_TOP_COMBINATIONS);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_last_13_7_7");
            lottoSystemsNames.Add("Систем Топ Комбинации Последни 13-7");
            lottoSystemsCombs.Add(-1);
            lottoSystemsTypes.Add(LS_TYPE_TOP_COMBINATIONS);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_last_15_7_7");
            lottoSystemsNames.Add("Систем Топ Комбинации Последни 15-7");
            lottoSystemsCombs.Add(-1);
            lottoSystemsTypes.Add(LS_TYPE_TOP_COMBINATIONS);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_last_24_6_6");
            lottoSystemsNames.Add("Систем Топ Комбинации Последни 24-6");
            lottoSystemsCombs.Add(-1);
            lottoSystemsTypes.Add(LS_TYPE_TOP_COMBINATIONS);            
          //-------------------------------------

          //Систем Топ Комбинации
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem24_1");
            // The second run of top-combination entries continues category 6 at positions 10 to
            // 15, directly after the four above.
            lottoSystemsNames.Add("Систем Топ Комбинации 24-1");
            lottoSystemsCombs.Add(-1);
            lottoSystemsTypes.Add(LS_TYPE_TOP_COMBINATIONS);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_24_0_7");
            lottoSystemsNames.Add("Систем Топ Комбинации 24-0-7");
            lottoSystemsCombs.Add(-1);
            lottoSystemsTypes.Add(LS_TYPE_TOP_COMBINATIONS);            
            
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_26_1_6");
            lottoSystemsNames.Add("Систем Топ Комбинации 26-1-6");
            lottoSystemsCombs.Add(-1);
            lottoSystemsTypes.Add(LS_TYPE_TOP_COMBINATIONS);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_26_1_7");
            lottoSystemsNames.Add("Систем Топ Комбинации 26-1-7");
            lottoSystemsCombs.Add(-1);
            lottoSystemsTypes.Add(LS_TYPE_TOP_COMBINATIONS);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_30_2_6");
            lottoSystemsNames.Add("Систем Топ Комбинации 30-2-6");
            lottoSystemsCombs.Add(-1);
            lottoSystemsTypes.Add(LS_TYPE_TOP_COMBINATIONS);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_30_2_7");
            lottoSystemsNames.Add("Систем Топ Комбинации 30-2-7");
            lottoSystemsCombs.Add(-1);
            lottoSystemsTypes.Add(LS_TYPE_TOP_COMBINATIONS);            
          //-------------------------------------  
          
          //Скратени Системи Топ
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_2_7_16_top");
            // The wheel-top group holds 60 entries at positions 16 to 75, each with a fixed
            // positive combination count. For example, this first entry, class Sistem_2_7_16_top,
            // stores 8, so getNumCombsByClass on its class name returns 8.
            lottoSystemsNames.Add("Скратен Систем Топ 2-7-16");
            lottoSystemsCombs.Add(8);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            
                        
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_3_4_20_top");
            lottoSystemsNames.Add("Скратен Систем Топ 3-4-20");
            lottoSystemsCombs.Add(20);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            
            
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_3_5_23_top");
            lottoSystemsNames.Add("Скратен Систем Топ 3-5-23");
            lottoSystemsCombs.Add(16);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            
            
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_3_5_24_top");
            lottoSystemsNames.Add("Скратен Систем Топ 3-5-24");
            lottoSystemsCombs.Add(19);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            
            
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_3_6_23_top");
            lottoSystemsNames.Add("Скратен Систем Топ 3-6-23");
            lottoSystemsCombs.Add(14);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_3_6_23_mm_top");
            // Shares the numbers 3-6-23 with the entry above but has its own class and stores 10
            // against 14. The class name, not the numbers in the label, is what identifies a
            // system.
            lottoSystemsNames.Add("Скратен Систем Топ 3-6-23 мм");
            lottoSystemsCombs.Add(10);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            
            
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_3_7_9_top");
            lottoSystemsNames.Add("Скратен Систем Топ 3-7-9");
            lottoSystemsCombs.Add(4);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            
            
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_3_7_13_top");
            lottoSystemsNames.Add("Скратен Систем Топ 3-7-13");
            lottoSystemsCombs.Add(8);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            
            
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_4_10_top");
            // Entries stay in the order written rather than being sorted by their numbers: 4-4-10
            // sits before 4-4-9, and lottoSystems keeps that same order.
            lottoSystemsNames.Add("Скратен Систем Топ 4-4-10");
            lottoSystemsCombs.Add(10);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            
            
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_4_9_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-4-9");
            lottoSystemsCombs.Add(6);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_5_10_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-5-10");
            lottoSystemsCombs.Add(3);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_5_11_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-5-11");
            lottoSystemsCombs.Add(5);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_5_12_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-5-12");
            lottoSystemsCombs.Add(8);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_5_12_a_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-5-12-а");
            lottoSystemsCombs.Add(8);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_5_13_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-5-13");
            lottoSystemsCombs.Add(10);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_5_14_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-5-14");
            lottoSystemsCombs.Add(12);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_5_23_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-5-23");
            lottoSystemsCombs.Add(160);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_6_10_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-6-10");
            lottoSystemsCombs.Add(3);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_6_11_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-6-11");
            lottoSystemsCombs.Add(3);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_6_12_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-6-12");
            lottoSystemsCombs.Add(4);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_6_13_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-6-13");
            lottoSystemsCombs.Add(5);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_6_14_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-6-14");
            lottoSystemsCombs.Add(7);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_6_15_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-6-15");
            lottoSystemsCombs.Add(9);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_6_21_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-6-21");
            lottoSystemsCombs.Add(42);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_6_22_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-6-22");
            lottoSystemsCombs.Add(54);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_6_30_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-6-30");
            lottoSystemsCombs.Add(255);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            
            
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_8_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-7-8");
            lottoSystemsCombs.Add(5);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_9_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-7-9");
            lottoSystemsCombs.Add(6);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_10_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-7-10");
            // Stores the smallest count in either wheel group, 1, while the -а variant that
            // follows stores 10, so variants with the same numbers can differ widely.
            lottoSystemsCombs.Add(1);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_10_a_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-7-10-а");
            lottoSystemsCombs.Add(10);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_11_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-7-11");
            lottoSystemsCombs.Add(2);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_12_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-7-12");
            lottoSystemsCombs.Add(2);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_14_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-7-14");
            lottoSystemsCombs.Add(2);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_15_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-7-15");
            lottoSystemsCombs.Add(5);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_16_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-7-16");
            lottoSystemsCombs.Add(6);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_17_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-7-17");
            lottoSystemsCombs.Add(9);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_18_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-7-18");
            lottoSystemsCombs.Add(12);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_18_a_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-7-18-а");
            lottoSystemsCombs.Add(6);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_24_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-7-24");
            lottoSystemsCombs.Add(47);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_30_top");
            lottoSystemsNames.Add("Скратен Систем Топ 4-7-30");
            lottoSystemsCombs.Add(114);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_5_9_top");
            lottoSystemsNames.Add("Скратен Систем Топ 5-5-9");
            lottoSystemsCombs.Add(9);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_6_10_top");
            lottoSystemsNames.Add("Скратен Систем Топ 5-6-10");
            lottoSystemsCombs.Add(5);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_6_11_top");
            lottoSystemsNames.Add("Скратен Систем Топ 5-6-11");
            lottoSystemsCombs.Add(10);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_6_17_top");
            lottoSystemsNames.Add("Скратен Систем Топ 5-6-17");
            lottoSystemsCombs.Add(136);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_7_10_top");
            lottoSystemsNames.Add("Скратен Систем Топ 5-7-10");
            lottoSystemsCombs.Add(3);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_7_11_top");
            lottoSystemsNames.Add("Скратен Систем Топ 5-7-11");
            lottoSystemsCombs.Add(3);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_7_12_top");
            lottoSystemsNames.Add("Скратен Систем Топ 5-7-12");
            lottoSystemsCombs.Add(11);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_7_12_a_top");
            lottoSystemsNames.Add("Скратен Систем Топ 5-7-12-а");
            lottoSystemsCombs.Add(6);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_7_13_top");
            lottoSystemsNames.Add("Скратен Систем Топ 5-7-13");
            lottoSystemsCombs.Add(10);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_7_14_top");
            lottoSystemsNames.Add("Скратен Систем Топ 5-7-14");
            lottoSystemsCombs.Add(14);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_7_17_top");
            lottoSystemsNames.Add("Скратен Систем Топ 5-7-17");
            lottoSystemsCombs.Add(51);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_7_20_top");
            lottoSystemsNames.Add("Скратен Систем Топ 5-7-20");
            lottoSystemsCombs.Add(140);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_7_24_top");
            lottoSystemsNames.Add("Скратен Систем Топ 5-7-24");
            lottoSystemsCombs.Add(450);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_6_7_9_top");
            lottoSystemsNames.Add("Скратен Систем Топ 6-7-9");
            lottoSystemsCombs.Add(4);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_6_7_10_top");
            lottoSystemsNames.Add("Скратен Систем Топ 6-7-10");
            lottoSystemsCombs.Add(8);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_6_7_11_top");
            lottoSystemsNames.Add("Скратен Систем Топ 6-7-11");
            lottoSystemsCombs.Add(19);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_6_7_12_top");
            lottoSystemsNames.Add("Скратен Систем Топ 6-7-12");
            lottoSystemsCombs.Add(35);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_6_7_14_top");
            lottoSystemsNames.Add("Скратен Систем Топ 6-7-14");
            lottoSystemsCombs.Add(100);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_6_7_18_top");
            lottoSystemsNames.Add("Скратен Систем Топ 6-7-18");
            // Stores the largest count in the catalogue, 865, at position 74; its twin in the
            // wheel-last group holds the same value at position 134.
            lottoSystemsCombs.Add(865);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_7_7_9_top");
            lottoSystemsNames.Add("Скратен Систем Топ 7-7-9");
            lottoSystemsCombs.Add(5);
            // Last entry of the wheel-top group, at position 75.
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_TOP);            

          //-------------------------------------  
                      
          //Скратени Системи Последни
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_2_7_16_last");
            // Mirrors the wheel-top group entry by entry: the same 60 number patterns in the same
            // order with the same counts. The two groups differ only in the _last class suffix,
            // the label prefix and category 3. A pattern added to one group has no counterpart in
            // the other unless it is added there as well. This first entry is position 76.
            lottoSystemsNames.Add("Скратен Систем Последни 2-7-16");
            lottoSystemsCombs.Add(8);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            
                        
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_3_4_20_last");
            lottoSystemsNames.Add("Скратен Систем Последни 3-4-20");
            lottoSystemsCombs.Add(20);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            
            
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_3_5_23_last");
            lottoSystemsNames.Add("Скратен Систем Последни 3-5-23");
            lottoSystemsCombs.Add(16);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            
            
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_3_5_24_last");
            lottoSystemsNames.Add("Скратен Систем Последни 3-5-24");
            lottoSystemsCombs.Add(19);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            
            
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_3_6_23_last");
            lottoSystemsNames.Add("Скратен Систем Последни 3-6-23");
            lottoSystemsCombs.Add(14);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_3_6_23_mm_last");
            lottoSystemsNames.Add("Скратен Систем Последни 3-6-23 мм");
            lottoSystemsCombs.Add(10);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            
            
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_3_7_9_last");
            lottoSystemsNames.Add("Скратен Систем Последни 3-7-9");
            lottoSystemsCombs.Add(4);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            
            
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_3_7_13_last");
            lottoSystemsNames.Add("Скратен Систем Последни 3-7-13");
            lottoSystemsCombs.Add(8);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            
            
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_4_10_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-4-10");
            lottoSystemsCombs.Add(10);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            
            
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_4_9_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-4-9");
            lottoSystemsCombs.Add(6);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_5_10_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-5-10");
            lottoSystemsCombs.Add(3);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_5_11_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-5-11");
            lottoSystemsCombs.Add(5);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_5_12_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-5-12");
            lottoSystemsCombs.Add(8);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_5_12_a_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-5-12-а");
            lottoSystemsCombs.Add(8);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_5_13_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-5-13");
            lottoSystemsCombs.Add(10);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_5_14_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-5-14");
            lottoSystemsCombs.Add(12);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_5_23_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-5-23");
            lottoSystemsCombs.Add(160);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_6_10_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-6-10");
            lottoSystemsCombs.Add(3);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_6_11_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-6-11");
            lottoSystemsCombs.Add(3);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_6_12_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-6-12");
            lottoSystemsCombs.Add(4);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_6_13_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-6-13");
            lottoSystemsCombs.Add(5);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_6_14_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-6-14");
            lottoSystemsCombs.Add(7);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_6_15_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-6-15");
            lottoSystemsCombs.Add(9);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_6_21_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-6-21");
            lottoSystemsCombs.Add(42);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_6_22_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-6-22");
            lottoSystemsCombs.Add(54);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_6_30_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-6-30");
            lottoSystemsCombs.Add(255);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            
            
            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_8_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-7-8");
            lottoSystemsCombs.Add(5);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_9_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-7-9");
            lottoSystemsCombs.Add(6);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_10_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-7-10");
            lottoSystemsCombs.Add(1);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_10_a_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-7-10-а");
            lottoSystemsCombs.Add(10);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_11_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-7-11");
            lottoSystemsCombs.Add(2);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_12_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-7-12");
            lottoSystemsCombs.Add(2);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_14_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-7-14");
            lottoSystemsCombs.Add(2);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_15_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-7-15");
            lottoSystemsCombs.Add(5);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_16_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-7-16");
            lottoSystemsCombs.Add(6);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_17_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-7-17");
            lottoSystemsCombs.Add(9);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_18_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-7-18");
            lottoSystemsCombs.Add(12);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_18_a_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-7-18-а");
            lottoSystemsCombs.Add(6);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_24_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-7-24");
            lottoSystemsCombs.Add(47);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_4_7_30_last");
            lottoSystemsNames.Add("Скратен Систем Последни 4-7-30");
            lottoSystemsCombs.Add(114);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_5_9_last");
            lottoSystemsNames.Add("Скратен Систем Последни 5-5-9");
            lottoSystemsCombs.Add(9);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_6_10_last");
            lottoSystemsNames.Add("Скратен Систем Последни 5-6-10");
            lottoSystemsCombs.Add(5);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_6_11_last");
            lottoSystemsNames.Add("Скратен Систем Последни 5-6-11");
            lottoSystemsCombs.Add(10);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_6_17_last");
            lottoSystemsNames.Add("Скратен Систем Последни 5-6-17");
            lottoSystemsCombs.Add(136);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_7_10_last");
            lottoSystemsNames.Add("Скратен Систем Последни 5-7-10");
            lottoSystemsCombs.Add(3);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_7_11_last");
            lottoSystemsNames.Add("Скратен Систем Последни 5-7-11");
            lottoSystemsCombs.Add(3);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_7_12_last");
            lottoSystemsNames.Add("Скратен Систем Последни 5-7-12");
            lottoSystemsCombs.Add(11);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_7_12_a_last");
            lottoSystemsNames.Add("Скратен Систем Последни 5-7-12-а");
            lottoSystemsCombs.Add(6);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_7_13_last");
            lottoSystemsNames.Add("Скратен Систем Последни 5-7-13");
            lottoSystemsCombs.Add(10);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_7_14_last");
            lottoSystemsNames.Add("Скратен Систем Последни 5-7-14");
            lottoSystemsCombs.Add(14);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_7_17_last");
            lottoSystemsNames.Add("Скратен Систем Последни 5-7-17");
            lottoSystemsCombs.Add(51);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_7_20_last");
            lottoSystemsNames.Add("Скратен Систем Последни 5-7-20");
            lottoSystemsCombs.Add(140);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_5_7_24_last");
            lottoSystemsNames.Add("Скратен Систем Последни 5-7-24");
            lottoSystemsCombs.Add(450);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_6_7_9_last");
            lottoSystemsNames.Add("Скратен Систем Последни 6-7-9");
            lottoSystemsCombs.Add(4);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_6_7_10_last");
            lottoSystemsNames.Add("Скратен Систем Последни 6-7-10");
            lottoSystemsCombs.Add(8);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_6_7_11_last");
            lottoSystemsNames.Add("Скратен Систем Последни 6-7-11");
            lottoSystemsCombs.Add(19);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_6_7_12_last");
            lottoSystemsNames.Add("Скратен Систем Последни 6-7-12");
            lottoSystemsCombs.Add(35);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_6_7_14_last");
            lottoSystemsNames.Add("Скратен Систем Последни 6-7-14");
            lottoSystemsCombs.Add(100);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_6_7_18_last");
            lottoSystemsNames.Add("Скратен Систем Последни 6-7-18");
            // Holds the same 865 as its wheel-top twin, at position 134.
            lottoSystemsCombs.Add(865);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

            lottoSystemsClasses.Add("Lotto.Sistemi.Sistem_7_7_9_last");
            lottoSystemsNames.Add("Скратен Систем Последни 7-7-9");
            // Last entry in the catalogue, at position 135, so lottoSystemsClasses.Count is 136
            // when the loop below starts.
            lottoSystemsCombs.Add(5);
            lottoSystemsTypes.Add(LS_TYPE_WHEEL_LAST);            

          //-------------------------------------  
          
            for (int i = 0; i < lottoSystemsClasses.Count; i++)
            {
                // The counts and categories were added as boxed ints, and Convert.ToInt32 unboxes
                // them here. The full catalogue holds 136 entries: 3 top numbers, 3 last draws, 10
                // top combinations and 60 wheels in each of the two wheel groups. lottoSystems
                // keeps their order but leaves out each class that does not resolve (the wheels
                // without rule tables), so the menus and the comparison list never offer them.
                LottoSystemInfo lsi = new LottoSystemInfo(lottoSystemsClasses[i].ToString(), lottoSystemsNames[i].ToString(), Convert.ToInt32(lottoSystemsCombs[i]), Convert.ToInt32(lottoSystemsTypes[i]));
                // Type.GetType with a name that has no assembly qualifier searches only the
                // calling assembly and mscorlib, and returns null rather than throwing when
                // nothing matches. A class must therefore live in this assembly to be listed here.
                // The check does not stop the entry from being stored by the next statement.
                if (Type.GetType(lsi.getSystemClass()) != null)
                    lottoSystems.Add(lsi);
                // Runs for every entry, resolved or not, so lottoSystemsInfo ends up holding all
                // 136 and getLottoSystemInfoByClass can answer for classes that lottoSystems
                // omits.
                lottoSystemsInfo.Add(lottoSystemsClasses[i].ToString(), lsi);
            }

            // Set last, so an exception anywhere above leaves it false.
            loaded = true;
            }
        }

        /// <summary>
        /// Returns the stored LottoSystemInfo for a fully qualified class name, or null when the
        /// name was never registered or loadSystems has not run. The test uses the full class list,
        /// so an entry whose class failed to resolve still comes back. Callers that go on to create
        /// the class need their own check.
        /// </summary>
        public static LottoSystemInfo getLottoSystemInfoByClass(string sClass)
        {
            LottoSystemInfo lsiResult = null;

            // Contains on an ArrayList is a linear scan with string equality, so the match is
            // exact and case-sensitive: "lotto.sistemi.Sistem13_1" yields null.
            if (lottoSystemsClasses.Contains(sClass))
            {
                lsiResult = (LottoSystemInfo)lottoSystemsInfo[sClass];
            }
            return lsiResult;

        }

        /// <summary>
        /// Reads the label at the class's position in the parallel lists, or returns null for an
        /// unknown name. For example, "Lotto.Sistemi.Sistem_2_7_16_last" is found at index 76, and
        /// lottoSystemsNames[76] is that entry's label from the wheel-last group.
        /// </summary>
        public static string getNameByClass(string sClass)
        {
            string sResult = null;

            if (lottoSystemsClasses.Contains(sClass))
            {
                // IndexOf returns the first match, and that is the only match, because class names
                // are unique; lottoSystemsInfo.Add would have thrown on a repeat.
                sResult = (string)lottoSystemsNames[lottoSystemsClasses.IndexOf(sClass)];
            }
            return sResult;

        }

        /// <summary>
        /// Returns the stored combination count, or -1 for an unknown class. For example,
        /// "Lotto.Sistemi.Sistem_6_7_18_top" sits at index 74 and yields 865, while
        /// "Lotto.Sistemi.Sistem13_1" yields -1, the same as an unknown name.
        /// </summary>
        public static int getNumCombsByClass(string sClass)
        {
            int iResult = -1;

            if (lottoSystemsClasses.Contains(sClass))
            {
                // The direct (int) cast unboxes, and it works because every count was added as an
                // int literal. A long or short stored in lottoSystemsCombs would make this cast
                // throw InvalidCastException, even though Convert.ToInt32 in loadSystems would
                // still accept it.
                iResult = (int)lottoSystemsCombs[lottoSystemsClasses.IndexOf(sClass)];
            }
            return iResult;

        }

        /// <summary>
        /// Returns the category code stored for a class, or -1 when the class is unknown. Since -1
        /// is not a key in sysTypes, getTypeDesc(getTypeByClass(x)) gives the fallback label for an
        /// unknown class. For example, index 76 holds category 3.
        /// </summary>
        public static int getTypeByClass(string sClass)
        {
            int iResult = -1;

            if (lottoSystemsClasses.Contains(sClass))
            {
                // Follows the same unboxing rule as getNumCombsByClass: the codes were added from
                // int fields, so the cast succeeds.
                iResult = (int)lottoSystemsTypes[lottoSystemsClasses.IndexOf(sClass)];
            }
            return iResult;


        }

        /// <summary>
        /// Turns a category code into its label from sysTypes, or into the fixed fallback label
        /// when the code is missing, which includes every code before loadSystems has filled the
        /// table. For example, 6 maps to the label registered for LS_TYPE_TOP_COMBINATIONS, while 7
        /// or -1 returns the fallback.
        /// </summary>
        public static string getTypeDesc(int iSysType) {
            string sResult="нема";

            // The int argument is boxed for ContainsKey and compared by value with the boxed int
            // keys, so equal codes match even though the boxes themselves differ.
            if (sysTypes.ContainsKey(iSysType))
            {
                sResult=(string)sysTypes[iSysType];
            }
            return sResult;
        }

        #endregion
	}
}
