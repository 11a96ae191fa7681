/*
 * Builds a stack of two-sensor temperature readings and compares them in two ways.
 * Temperature.Equals matches readings by the average computed in the constructor, while
 * TemperatureComparerClass matches them by both sensor values. Main compares each stacked reading
 * with the top one by average, then drops sensor duplicates using Distinct with the comparer, and
 * prints the readings that pass a sensor filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;


/// <summary>
/// Two readings are equal here only when both sensors match exactly. The hash multiplies the two
/// sensors, so (0,100) and (100,0) both hash to 0, but Equals still tells them apart.
/// </summary>
public class TemperatureComparerClass : IEqualityComparer<Temperature>
{
    public bool Equals(Temperature temp1, Temperature temp2)
    {
        if (temp1.Temperature_Capteur1 == temp2.Temperature_Capteur1 && temp1.Temperature_Capteur2 == temp2.Temperature_Capteur2)
            return true;
        else
            return false;
    }
    public int GetHashCode(Temperature temp)
    {
        return (int)(temp.Temperature_Capteur1 * temp.Temperature_Capteur2);
    }
}
/// <summary>
/// classe implémentant l'interface IEquatable permettant la comparaison entre deux instances
/// </summary>
/// <remarks>
/// pour transformer cette classe en structure : il suffit de mettre struct au lieu de class
/// </remarks>
public class Temperature : System.IEquatable<Temperature>
{
    private double temperatureMoyenne;
    private double CaptureTemperature1;
    private double CaptureTemperature2;
    /// <summary>
    /// Only the averages are compared, so (0,100) and (100,0) are equal because both average 50.
    /// </summary>
    public bool Equals(Temperature other)
    {
        return Temperature_Moyenne.Equals(other.Temperature_Moyenne);
    }
    public double Temperature_Moyenne
    {
        get
        {
            return temperatureMoyenne;
        }
        set
        {
            temperatureMoyenne = value;
        }


    }
    public double Temperature_Capteur1
    {
        get
        {
            return CaptureTemperature1;
        }
        set
        {
            CaptureTemperature1 = value;
        }


    }

    public double Temperature_Capteur2
    {
        get
        {
            return CaptureTemperature2;
        }
        set
        {
            CaptureTemperature2 = value;
        }


    }
    public Temperature(double degreesKelvin1, double degreesKelvin2)
    {
        Temperature_Capteur1 = degreesKelvin1;
        Temperature_Capteur2 = degreesKelvin2;
        // The average is set once here, so changing a sensor property later leaves it stale.
        Temperature_Moyenne = (degreesKelvin1 + degreesKelvin2) / 2;
    }
}

public class Example
{
    public static void Main()
    {
        Stack<Temperature> lesTemperatures1 = new Stack<Temperature>();

        lesTemperatures1.Push(new Temperature(2017, 1000));
        lesTemperatures1.Push(new Temperature(0, 100));
        lesTemperatures1.Push(new Temperature(2017, 1000));
        lesTemperatures1.Push(new Temperature(50, 75));
        lesTemperatures1.Push(new Temperature(100, 0));

        // A Stack enumerates from the last push, and Peek returns (100,0), whose average is 50.
        // Only (100,0) and (0,100) print "égale"; the other three print "différente".
        foreach (Temperature temp in lesTemperatures1)
        {
            Console.Write("Compare {0} {1} avec ref {2} {3}", temp.Temperature_Capteur1, temp.Temperature_Capteur2, lesTemperatures1.Peek().Temperature_Capteur1, lesTemperatures1.Peek().Temperature_Capteur2);

            if (temp.Equals(lesTemperatures1.Peek()))
                Console.WriteLine("température moyenne égale");
            else
                Console.WriteLine("température moyenne différente");
        }

        // Of the two (2017,1000) readings, Distinct keeps the first one met in stack order and
        // drops the other.
        IEnumerable<Temperature> units = lesTemperatures1.Distinct(new TemperatureComparerClass());

        // Sensor 1 above 50 and sensor 2 above 25: only (2017,1000) is left.
        IEnumerable<Temperature> tempsup = units.Where(temp => temp.Temperature_Capteur1 > 50 && temp.Temperature_Capteur2 > 25);

        foreach (Temperature temp in tempsup)
        {
            Console.WriteLine("température capt1:{0} capt2:{1}", temp.Temperature_Capteur1, temp.Temperature_Capteur2);
        }
        Console.ReadKey();
    }
}
