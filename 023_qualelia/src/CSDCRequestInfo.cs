using System;
using System.Collections;

namespace qualelia
{
	/// <summary>
	/// Status starts empty and Nodes starts empty. The capacities 2 here and 4 in SDCNode only
	/// presize the lists.
	/// </summary>
	[Serializable]
	public class CSDCRequestInfo
	{
        //Contains a the info of a SDCard Request
        //that needs to be send from the Spezi to PDA or IOH Software
        
		
		public int SecondsRemaining;   //How many seconds until the request fails
		public bool AllOk;             //All metadata is ok -> true, one error -> false
		public bool GlobalError;       //Some global error occurred -> true, else false
		public bool AutoDisable;       //the option AutoDisable inside the SDCRequest file was set
		public string Status;
		public ArrayList Nodes;        //Contains SDCNode obj. The tree that the application has to print
	

		public CSDCRequestInfo()
		{
			Status = "";
			Nodes = new ArrayList(2);
		}

		/// <summary>
		/// Must stay [Serializable], because SDCNode objects travel inside Nodes when the outer
		/// object is serialized.
		/// </summary>
		[Serializable]
		public class SDCNode
		{
			public string Text;         //The tekst that has to be displayed in the tree
			public int ImageIndex;      //The Image that accompanies with the text
			public ArrayList Children;  //children of the node

			public SDCNode(string text, int imageIndex)
			{
				Text = text;
				ImageIndex = imageIndex;
				Children = new ArrayList(4);

			}
		}
	}
}
