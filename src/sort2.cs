using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class sort2 : MonoBehaviour {

	/// <summary>
	/// Sorts the clear times of rank2.txt as text into sort2.txt, fastest first, as sort3 does.
	/// </summary>
	void Start( )
	{
		List<string> printList = new List<string>(File.ReadAllLines(Application.persistentDataPath + "/rank2.txt"));

		printList.Sort();

		File.WriteAllLines(Application.persistentDataPath + "/sort2.txt", printList);
	}

}
