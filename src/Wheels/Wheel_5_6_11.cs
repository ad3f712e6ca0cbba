/*
 * Sets an eleven-number wheel: usedNumbersCount is 11, and rules holds ten rows of seven ascending
 * numbers.
 */
namespace Lotto.Wheels
{
 public   class Wheel_5_6_11:Wheel
    {
       public Wheel_5_6_11()
        {
            usedNumbersCount = 11;

            // Every row must hold seven values, since a rectangular array initializer rejects
            // ragged rows.
            rules = new int[,] {         
					 {1,2,3,4,7,9,10},
					 {1,2,4,5,6,8,9},
					 {1,2,4,6,8,9,11},
                     {1,2,5,6,7,10,11},
					 {1,3,4,5,6,7,11},
					 {1,3,4,5,8,10,11},
					 {1,4,6,7,8,9,10},
					 {2,3,4,6,7,8,10},
					 {2,3,5,7,8,9,11},
					 {3,4,5,6,9,10,11}
                  };                   
                
        }
    }
}
