using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class sort3 : MonoBehaviour {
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
 
 
	/// <summary>
	/// Lines are sorted as text, not as numbers, so ascending order relies on the writer's
	/// fixed-width padding.
	/// </summary>
	void Start( )
	{
		TextReader textReader = new StreamReader(Application.persistentDataPath + "/rank3.txt");
		List<string> printList = new List<string>();
		string text;
 
		while ((text = textReader.ReadLine()) != null)        

		{
			printList.Add(text);
			
		}
		textReader.Close();
 
		Sort(printList);
       
       TextWriter textWriter = new StreamWriter(Application.persistentDataPath + "/sort3.txt");
      
       foreach (string print in printList)
       {
               textWriter.WriteLine(print);
       }
      
       textWriter.Close();

       
	}

}
