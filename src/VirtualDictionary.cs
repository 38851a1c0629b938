using UnityEngine;
using System.Collections;
using System;

public class VirtualDictionary 
{
	public Hashtable wordTable = new Hashtable (500000);
	
	public void setUpDictionary()
	{
		TextAsset textFile = (TextAsset)Resources.Load("myDictionary", typeof(TextAsset));
		// Splitting on newline only leaves any carriage return attached to the last word of each
		// line.
		string[] lines = textFile.text.Split("\n" [0]);

		foreach ( string line in lines ) // for every sentence in the wordbook 
		{
			// Split with no arguments breaks on whitespace, so runs of spaces yield empty strings
			// that are stored like words.
			string[] words = line.Split( ); // for every word in a sentence split and interate over all of them
			foreach ( string sortableWord in words ) 
			{
				string hashKey = Sort(sortableWord); //sort the word in alpahbetical order. 

				// Anagrams collect in one space-separated value; sorting "dog" and "god" both
				// gives "dgo".
				if (wordTable.ContainsKey(hashKey))      // if the key is already there ie two words when soreted are the same
				{										 //eg dog and god are both dgo in alpahbetical order
					string tempWord = (string)wordTable[hashKey]; //take what was there
					tempWord += " " + sortableWord;				  // add the incoming new word to the back of the string
					wordTable.Remove(hashKey);                    //remove the old entry
					wordTable.Add(hashKey, tempWord);			  //enter the new value in place of the old one
				}
				else	// if the Key was not there add the new string at that hash and move on
				{
					wordTable.Add(hashKey, sortableWord);
				}
			}
		}
	}

	//should be O(nlogn) for sort function
	public static string Sort(string s)
	{
		char[] characters = s.ToLowerInvariant().ToCharArray();
		// Lower-cased first, so "Dog" and "god" get the same key.
		Array.Sort(characters);
		return new string(characters);
	}

	//determine if our virtual word dictionary has the value of the sorted input in it
	public string SolveFor(string input)
	{
		string answer = string.Empty;
		// The lookup key must be built exactly as in setUpDictionary, the sorted string, or no entry
		// will ever match.
		string key = Sort(input);
		if (wordTable.ContainsKey (key))     //if we fint the word that was input return it's value parsed from hash to string
		{
			answer = "Results for: " + input + " - " + wordTable[key];
		}else
		{
			answer = "No possible anwsers with the given letters of: " + input;
		}
		return answer;
	}


}
