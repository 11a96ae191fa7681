/*
 * Models a cat whose age is capped at 100; Crier builds a meow message from that age.
 */
using System;

public partial class Chat
{
	public string Crier()
	{
		return "Miaouuu j'ai " + AgeChat + " ans";
	}
}

public partial class Chat
{
	//attributs
	private const UInt32 AgeMaximum = 100;
	private UInt32 _age;

	public UInt32 AgeChat
	{
		get { return _age; }
		set
		{
			// 101 throws; 100 is accepted.
			if ( value > AgeMaximum )
				throw new ArgumentException("Age du Chat (" + value + ") invalide");

			_age = value;
		}
	}

}
