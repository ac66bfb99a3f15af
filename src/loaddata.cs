using System.Collections.Generic;
using System.Linq;
using UnityEngine;


//loaddata will teriggered if you are using texmesh in 3d 
[RequireComponent(typeof(TextMesh))]

//loaddata class inherite from monobehavior which will connect the monobehavior class to attach componet 
public class loaddata : MonoBehaviour {


	//Static list of strings, it is static variable so shared by all instance of class and not individual object
	public static List<string> textarray;
	//this is a bool which will be use to disply text
	bool display =false;
	//Textmesh will be use to disply text inside 3d using textmesh 
	TextMesh textcomp;

	//by default, a private variable would not be serialized
	[SerializeField]
	//rowstoreadfrom is a INT array which hold all row number of text file whatever text u want to disply 
	public int[] rowstoreadfrom;
	//filename is the string to get the name of text file which have all the collection of text 
	public string Filename;
	//Textasset hold all whatever text file we will create 
	private TextAsset textasset;
	//start , the function which calls at the begining of scene before update and does all the setup and graphing before scene start
	void Start () {
		//to load the text
		textasset = Resources.Load("TextFiles/"+Filename) as TextAsset;
			//whatever the 3dtest mesh we have in our game it will connect with textMesh Component on Texmesh gameobject 
		textcomp = GetComponent<TextMesh>();
		//call to funcion which reads te text file and reads the rows what we need 
		readtextfile();	
	}
	
	// Update is called once per frame
	void Update () {
		//If TExtmesh is diplsayed then.
		if(display){
			GetComponent<Renderer>().enabled=true;
		}
		//if Textmesh is hide then.
		else if(!display){
			GetComponent<Renderer>().enabled=false;
		}
	}

	void OnTriggerEnter(Collider other) {
		//when a collider tagged "dest" enters the trigger the display flag is toggled
		if(other.tag=="dest"){
			display=!display;
			
		}
	}

	/// <summary>
	/// Exit flips display back, so one enter and exit pair leaves it as it was.
	/// </summary>
	void OnTriggerExit(Collider other) {
		if(other.tag=="dest"){
			display =!display;
		}
	}


	
	
	//readtextfile is used to read text file 
	public void readtextfile(){
		// Line by line sepearte the data
		textarray=textasset.text.Split('\n').ToList();
		// textarray is static, so the last loaddata to run Start replaces it for every instance. A
		// file missing from Resources/TextFiles leaves textasset null, and reading it throws.
		if(rowstoreadfrom.Length==0){
			textcomp.text=textasset.text;
		}

		//then we iterate over the row numbers we need to populate in text mesh so for loop is iterating rowstoreadfrom.Length
		for (int i=0;i<rowstoreadfrom.Length;i++){
			//but but when user doesnt define the row number then it will directy loads the text thats ok 
			if(rowstoreadfrom[0]<0||rowstoreadfrom.Length==0){
				// A negative first row shows the whole file and replaces rows appended earlier.
				// Otherwise each listed row is appended after existing text, and an index past the
				// last line throws.
				textcomp.text=textasset.text;
			}else{
				//if user defined the row numbers we read the particular row we need and we populate the 
				//particular row number in the textmesh 
				textcomp.text+=textarray[rowstoreadfrom[i]]+"\n";
			}
		}
	}
}
