using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

public class sort4 : MonoBehaviour {
	/// <summary>
	/// Bubble sort. lastSwap keeps the index of the last swap, so the next pass stops there
	/// because later items are already in order.
	/// </summary>
	static void Sort<T>(List<T> data) where T : IComparable<T>
	{
		int lastSwap = data.Count - 1;
		do
		{
			int end = lastSwap;
			lastSwap = 0;
			for (int j = 0; j < end; j++)
			{
 
				if (data[j].CompareTo(data[j + 1]) > 0)
				{
					T tmp = data[j];
					data[j] = data[j + 1];
					data[j + 1] = tmp;
					lastSwap = j;
				}
			}
		} while (lastSwap != 0);
	}
 
 
	void Start( )
	{
		
		TextReader textReader = new StreamReader(Application.persistentDataPath + "/rank4.txt");
		List<string> printList = new List<string>();
		string text;
 
		while ((text = textReader.ReadLine()) != null)        
		{
			printList.Add(text);
			
		}
		textReader.Close();
 
		Sort(printList);
 
		// Text order is ascending, so reversing it puts the highest score first.
		printList.Reverse();
       
       TextWriter textWriter = new StreamWriter(Application.persistentDataPath + "/sort4.txt");
      
       foreach (string print in printList)
       {
               textWriter.WriteLine(print);
       }
      
       textWriter.Close();

	}

}
