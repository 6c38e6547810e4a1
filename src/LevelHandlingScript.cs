using UnityEngine;

public class LevelHandlingScript : MonoBehaviour {
	public GameObject tableCorn;
	public GameObject tableGlass;   
	public GameObject tableJam;
	public GameObject tableButter;
	public GameObject tableBowl;
	public GameObject tableBread;
	public GameObject tableEgg;
	public GameObject tableWater;
	public GameObject tableMilk;

	// Use this for initialization
	void Start () {
		// Category 1, level 1 also untags the egg table, on top of the water table that SetLevels
		// untags.
		if(StaticVariables.MainLevel ==1)
		{
			//hide egg tabel when water table is open
			if(StaticVariables.level==1)
			{
				tableEgg.tag="Untagged";
			}
			

		}
	}
	
	
	// Update is called once per frame
	void Update () {
	
	}
}
