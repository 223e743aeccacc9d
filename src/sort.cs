using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class sort : MonoBehaviour {

	/// <summary>
	/// Sorts the clear times of rank.txt as text into sort.txt, fastest first, as sort3 does.
	/// </summary>
	void Start( )
	{
		List<string> printList = new List<string>(File.ReadAllLines(Application.persistentDataPath + "/rank.txt"));

		printList.Sort();

		File.WriteAllLines(Application.persistentDataPath + "/sort.txt", printList);
	}

}
