/*
 * Fills a list with ten random integers below 1000, edits and prints it in stages, then prints its
 * maximum and mean.
 */
namespace Conteneur_exemple1
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    class Program
    {
        static void Main( string[] args )
        {
            Random rnd = new Random();
            var L = new List<int>( 10 );
            for ( int i = 0;i < 10;i++ )
                L.Add( rnd.Next( 1000 ) );
            foreach ( int e in L ) Console.Write(e+" ");
            L[ 0 ] = 100;
            // Inserting an eleventh element exceeds the initial capacity of 10, so 20 is printed
            // next.
            L.Insert( 1, 101 );
            Console.WriteLine( "\ncapacité de la liste "+ L.Capacity);

            // Removes the value that sat at index 1 before the insertion; 101 stays.
            L.RemoveAt( 2 );
            Console.WriteLine( "\n Liste mofidifiée" );
             foreach ( int e in L ) Console.Write( e + " " );
             L.AddRange(new int[]{10,20,30 } );
            Console.WriteLine( "\n Liste mofidifiée 2" );
             foreach ( int e in L ) Console.Write( e + " " );
             Console.WriteLine( "\nLe  max est"+L.Max() );
             // Averages all 13 elements.
             Console.WriteLine( "\nLa moyenne est" + L.Average() );
             Console.ReadKey();
        }
    }
}
