/*
 * Fills a dictionary with four students and prints the results of several LINQ queries over its
 * key-value pairs, separated by dashed lines. The queries filter by a code range, sort on one key
 * and then on several, filter by a name prefix, group by code prefix, and filter across those
 * groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ExempleCompletLINQ
{
   class Program
   {
      static void Main(string[] args)
      {
         // Add throws on a repeated key, so each key here must stay distinct.
         Dictionary<UInt32, Etudiant> etudiants = new Dictionary<uint, Etudiant>();
         etudiants.Add(1, new Etudiant("Oscar", "Amel", 20, 100213));
         etudiants.Add(2, new Etudiant("Copter", "Elie",21 , 110214));
         etudiants.Add(3, new Etudiant("aaaa", "bbb", 20, 110216));
         etudiants.Add(4, new Etudiant("aaaa", "dddd", 21, 100215));

         Console.WriteLine("Dictionnaire non trié");
         // Keeps codes strictly between 100000 and 110000, so 100213 and 100215 pass. With no
         // orderby, the output follows the dictionary's enumeration order.
         var queryEtud = from keyValue in etudiants
                         where keyValue.Value.CodeApogee < 110000 && 
                               keyValue.Value.CodeApogee > 100000
                         select keyValue;
         foreach (var item in queryEtud)
         {
            Console.WriteLine(item.Value);
         }
         Console.WriteLine("---------------------------------------");

         //tri  etudiants d'ages 20 ans par Nom
         var queryEtudiant = from etdkeyValue in etudiants
                             where etdkeyValue.Value.Age == 20
                             orderby etdkeyValue.Value.Nom
                             select etdkeyValue;
         // The default string comparer is culture-sensitive, so aaaa sorts before Oscar, whereas
         // an ordinal comparison would put the uppercase O first.
         foreach (var item in queryEtudiant)
         {
            Console.WriteLine(item.Value);
         }
         Console.WriteLine("---------------------------------------");
         // trie par age decroissant puis par Nom croissant Puis par Prenom croissant
         var queryEtudiant1 = from etdkeyValue in etudiants
                              orderby etdkeyValue.Value.Age descending,
                              etdkeyValue.Value.Nom,
                              etdkeyValue.Value.Prenom
                              select etdkeyValue;
         // Yields the two 21-year-olds and then the two 20-year-olds, with aaaa first in each
         // pair. Prenom never decides the order here, since no two students share both age and
         // Nom.
         foreach (var item in queryEtudiant1)
         {
            Console.WriteLine(item.Value);
         }
         Console.WriteLine("---------------------------------------");
         // selection des entres qui on comme Nom " aa%" et
         // comme Age 20 ans
         var queryEtudiant2 = from etdkeyValue in etudiants
                              where etdkeyValue.Value.Nom.StartsWith("aa")
                              && etdkeyValue.Value.Age == 20
                              select etdkeyValue;
         // StartsWith is case-sensitive, so only aaaa bbb matches. aaaa dddd has the prefix but is
         // excluded by its age of 21.
         foreach (var item in queryEtudiant2)
            { Console.WriteLine(item.Value); }
         Console.WriteLine("---------------------------------------");
         // recuperation des etudiant dont le codeapogee commence par 10 | 11
         // on obtien les groupes 10 et 11 ensuit on affiche leurs contenus
         // en faisant consernce entre les etudiant du groupe concerné
         // et leurs age ==20
         var tGroupsEtud = from etdkeyValue in etudiants
                           group etdkeyValue by etdkeyValue.Value.CodeApogee.ToString().Substring(0,2) into grps
                           select grps;
         // Keys are the first two digits of each code's decimal text: group 10 holds 100213 and
         // 100215, group 11 holds 110214 and 110216. A code below 10 would make Substring throw.
         foreach (var item in tGroupsEtud)
         {
            Console.WriteLine(" groupe ayant pour cle " + item.Key);
            foreach (var i in item)
            {
               Console.WriteLine(i.Value);
            }
         }
         Console.WriteLine("---------------------------------------");
         // Flattens the groups and keeps the 20-year-olds: Oscar Amel from group 10 and aaaa bbb
         // from group 11. tGroupsEtud is deferred, so the grouping runs again here.
         var queryWhere = from ssgrpe in tGroupsEtud
                          from kv in ssgrpe
                          where kv.Value.Age == 20
                          select kv ;
         foreach (var i in queryWhere)
         {
            Console.WriteLine(i.Value);
         }

         // Waits for a key press so the console stays open.
         Console.ReadKey();
      }
   }
}
