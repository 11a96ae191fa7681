/*
 * Prints integer grids to the console: a 2-by-4 rectangular array with nested for loops and then
 * one foreach, then a jagged array with rows of 3, 5 and 4 elements, printed with nested foreach
 * and then nested for loops, before waiting for a key.
 */
using System;

namespace MultiDimension_Foreach
{
    class Program
    {
        static void Main(string[] args)
        {
            //多维数组遍历一;
            int[,] list = new int[2, 4] {
                { 1, 2, 3, 4 },
                { 5, 6, 7, 8 }
            };

            for (int i = 0; i < list.GetLength(0); i++)
            {
                for (int j = 0; j < list.GetLength(1); j++)
                {
                    Console.Write(list[i, j]);
                }

                Console.WriteLine();
            }

            //多维数组遍历二;
            foreach (int item in list)
            {
                // A foreach over int[,] walks the rows in order, so this prints 12345678 on one
                // line.
                Console.Write(item);
            }

            Console.WriteLine();

            //第二种多维数组:

            #region 示例:多维数组定义

            int[][] list7;

            // Only the outer array exists here; each row stays null until assigned below.
            list7 = new int[3][];

            list7[0] = new int[3] { 1, 2, 3 };
            list7[1] = new int[5] { 4, 5, 6, 7, 8 };
            list7[2] = new int[4] { 9, 10, 11, 12 };

            #endregion

            #region 示例:此时foreach循环是一个套娃循环

            foreach (int[] i in list7)
            {
                foreach (int j in i)
                {
                    Console.Write(j);
                }

                Console.WriteLine();
            }

            #endregion

            #region 示例:利用for循环来实现的数组遍历;

            //for循环的嵌套实现;
            for (int iForNest = 0; iForNest < list7.GetLength(0); iForNest++)
            {
                // Rows differ in length, so the bound comes from each row's own Length.
                for (int jForNest = 0; jForNest < list7[iForNest].Length; jForNest++)
                {
                    Console.Write(list7[iForNest][jForNest]);
                }

                Console.WriteLine();
            }

            #endregion

            Console.ReadKey();
        }
    }
}
