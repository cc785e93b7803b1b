/*
 * Drives a level-select screen for levels 1 to 150, using progress kept in PlayerPrefs. On start
 * it reads the highest level reached ("levelfull2") and the last level chosen ("levelnow2"). It
 * then marks the medal and lock objects it finds by name and picks which of ten pages of fifteen
 * levels to show. The shared field dir holds the page on screen: setdirect derives it from
 * level_Now, dir_left and dir_right step it with wrap-around, and Update calls setlist every frame
 * to scale the matching list object up and the other nine down to zero. Each loadN handler stores
 * N as "levelnow2" and loads the "play3" scene, so the page shown on the next visit follows the
 * last level picked.
 */
using UnityEngine;
using UnityEngine.UI;

public class control_level2 : MonoBehaviour
{

	/// <summary>
	/// Last level chosen, read from "levelnow2" in Start; only setdirect uses it, to choose the
	/// opening page. It is 0 when nothing has been stored yet, and 0 falls into page 0.
	/// </summary>
	public int level_Now;
	/// <summary>
	/// Highest level reached, read from "levelfull2"; medals and locks numbered up to this value
	/// are treated as reached. Start raises a stored 0 to 1, so level 1 is always open.
	/// </summary>
	public int level_Full;
	/// <summary>
	/// Index of the page currently shown. Page k holds levels 15k+1 to 15k+15 and is displayed by
	/// the object named "list" + (k+1), so page 0 is list1 and page 9 is list10.
	/// </summary>
	public int dir;
	// Use this for initialization
	void Start()
	{
		// Time scale carries over between scenes, so it is set back to 1 here; animations and
		// per-frame timing on this screen then run at normal speed, whatever the previous scene
		// left behind.
		Time.timeScale = 1;
		// Resets the stored "mode" value to 0 each time this scene starts, before anything else on
		// the screen reads its own data.
		PlayerPrefs.SetInt ("mode", 0);
		// GetInt returns 0 for a missing key, so a player who has never picked a level gets
		// level_Now 0, which setdirect places on page 0.
		level_Now = PlayerPrefs.GetInt ("levelnow2");
		level_Full = PlayerPrefs.GetInt ("levelfull2");

		// A missing or zero "levelfull2" would leave every level locked and every medal destroyed.
		// It is raised to 1 and written back, so level 1 is open and later reads of the key agree
		// with this value.
		if (level_Full == 0) {

			level_Full = 1;
			PlayerPrefs.SetInt ("levelfull2", 1);
	
		}
		// The order matters: the medal and lock passes rely on level_Full already corrected above,
		// and setlist reads dir, which setdirect must assign first.
		setmedals ();
		setunlock ();
		setdirect ();
		setlist ();
	}
	/// <summary>
	/// Works in two passes over the names "medal1" to "medal151". The first pass destroys every
	/// medal numbered above level_Full. The second sets an animator trigger on each remaining medal
	/// from its grade stored under "medal2"+i. Example: with level_Full 3 and "medal23" stored as
	/// 2, medal4 to medal151 are destroyed and medal3 gets "silver".
	/// </summary>
	void setmedals(){
		for (int i = 1; i <= 151; i++) {
			
			if (i > level_Full) {

				// Destroy takes effect at the end of the frame, but the second loop only looks up
				// numbers up to level_Full, so it never reaches an object queued here.
				Destroy(GameObject.Find ("medal" + i));

			}

		}
		for (int i = 1; i <= level_Full; i++) {

			// A stored 1, 2 or 3 selects bronze, silver or gold. A 0 (nothing stored) or any other
			// value sets no trigger, leaving the medal in its animator's default state.
			if (PlayerPrefs.GetInt ("medal2"+i) == 1) {
				
				// Each medal object reached in this loop must carry an Animator, and that Animator
				// must define the trigger names used in these three branches.
				GameObject.Find ("medal" + i).GetComponent<Animator> ().SetTrigger ("bronze");
			}
			if (PlayerPrefs.GetInt ("medal2"+i) == 2) {
				
				GameObject.Find ("medal" + i).GetComponent<Animator> ().SetTrigger ("silver");
			}
			if (PlayerPrefs.GetInt ("medal2"+i) == 3) {
				
				GameObject.Find ("medal" + i).GetComponent<Animator> ().SetTrigger ("gold");
			}

		}

	}

	/// <summary>
	/// Hides the lock objects "lock1" to "lock150" whose number is at or below level_Full; locks
	/// above that stay as they are. Example: level_Full 16 hides lock1 to lock16 and leaves lock17
	/// onward in place.
	/// </summary>
	public void setunlock(){

		for (int i=1; i<151;i++) {
			if(i<=level_Full)
			{
				// GameObject.Find only returns active objects, so each lock named here must still
				// be active in the scene when Start calls this.
				GameObject.Find ("lock"+i).SetActive(false);
			}

		}

	}
	/// <summary>
	/// Maps level_Now to a page index in blocks of fifteen: 1 to 15 gives 0, 16 to 30 gives 1, and
	/// so on up to 136 to 150, which gives 9. Example: 47 is above 45 and at most 60, so dir
	/// becomes 3 and list4 is shown. Values of 0 or below land on page 0; values above 150 match no
	/// branch and leave dir at whatever it already held.
	/// </summary>
	public void setdirect()
	{
		// The ranges do not overlap, so at most one of these branches assigns dir.
		if (level_Now <= 15) {
			dir = 0;
		}
		if (level_Now > 15 && level_Now <= 30) {
			dir = 1;
		}
		if (level_Now > 30 && level_Now <= 45) {
			dir = 2;
		}
		if (level_Now > 45 && level_Now <= 60) {
			dir = 3;
		}
		if (level_Now > 60 && level_Now <= 75) {
			dir = 4;
		}
		if (level_Now > 75 && level_Now <= 90) {
			dir = 5;
		}
		if (level_Now > 90 && level_Now <= 105) {
			dir = 6;
		}
		if (level_Now > 105 && level_Now <= 120) {
			dir = 7;
		}
		if (level_Now > 120 && level_Now <= 135) {
			dir = 8;
		}
		if (level_Now > 135 && level_Now <= 150) {
			dir = 9;
		}
	}
	/// <summary>
	/// Shows one of list1 to list10 by giving it local scale 1 and collapsing the other nine to
	/// scale 0. The lists stay active, so GameObject.Find can still locate all ten on the next
	/// call. If dir is outside 0 to 9, no branch runs and the scales stay as they were.
	/// </summary>
	public void setlist(){
		if (dir == 0) {

			GameObject.Find ("list1").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("list2").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list4").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list5").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list6").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list7").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list8").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list9").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list10").transform.localScale = new Vector3 (0, 0, 0);
		}
		// Each block names the ten lists in its own order, but only the one given scale 1 differs
		// from block to block: page dir always shows list dir+1.
		if (dir == 1) {
			
			GameObject.Find ("list2").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("list1").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list4").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list5").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list6").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list7").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list8").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list9").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list10").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (dir == 2) {
			
			GameObject.Find ("list2").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list1").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("list4").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list5").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list7").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list6").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list8").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list9").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list10").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (dir == 3) {
			
			GameObject.Find ("list2").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list1").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list4").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("list5").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list7").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list6").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list8").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list9").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list10").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (dir == 4) {
			
			GameObject.Find ("list2").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list1").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list4").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list5").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("list7").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list6").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list8").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list9").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list10").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (dir == 5) {
			
			GameObject.Find ("list2").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list1").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list4").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list5").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list7").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list6").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("list8").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list9").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list10").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (dir == 6) {
			
			GameObject.Find ("list2").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list1").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list4").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list5").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list6").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list7").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("list8").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list9").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list10").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (dir == 7) {
			
			GameObject.Find ("list2").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list1").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list4").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list5").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list7").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list6").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list8").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("list9").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list10").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (dir == 8) {
			
			GameObject.Find ("list2").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list1").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list4").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list5").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list7").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list6").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list8").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list9").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("list10").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (dir == 9) {
			
			GameObject.Find ("list2").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list1").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list4").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list5").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list7").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list6").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list8").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list9").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list10").transform.localScale = new Vector3 (1, 1, 1);
		}
	}
	/// <summary>
	/// Button handler that loads the scene named "home". It writes nothing, so "levelnow2" keeps
	/// its last value for the next visit.
	/// </summary>
	public void gohome(){
		// Scenes are loaded by name, so a scene called "home" must be in the build for this call
		// to work.
		Application.LoadLevel ("home");
	}
	/// <summary>
	/// Button handler that loads the scene named "selectlevel", also without saving the page
	/// currently shown.
	/// </summary>
	public void gochallenge(){
		Application.LoadLevel ("selectlevel");
	}
	/// <summary>
	/// Steps one page back. The new value appears on the next frame, when Update calls setlist. It
	/// is not saved, so reopening the scene returns to the page derived from level_Now.
	/// </summary>
	public void dir_left(){
		dir--;
		// Wraps from the first page to the last: dir 0 becomes -1 and then 9, which shows list10.
		if (dir < 0) {
			dir = 9;
		}
	}
	/// <summary>
	/// Steps one page forward. Like dir_left, it only changes dir and leaves the display to Update.
	/// </summary>
	public void dir_right(){
		dir++;
		// Wraps from the last page to the first: dir 9 becomes 10 and then 0, which shows list1.
		if (dir > 9) {
			dir = 0;
		}
	}
	// Update is called once per frame
	void Update()
	{
		// Reapplies the page every frame, so arrow presses handled by dir_left and dir_right show
		// up without those methods touching the list objects themselves.
		setlist ();

	}
	/// <summary>
	/// Each loadN handler writes N to "levelnow2" before loading "play3"; the write comes first
	/// because this script stops running once the scene changes. The level number is the only
	/// difference among the 150 handlers.
	/// </summary>
	public void load1(){
		PlayerPrefs.SetInt ("levelnow2",1);
		// The same scene name is used by every handler, so whatever runs in "play3" can tell the
		// levels apart only by the stored "levelnow2".
		Application.LoadLevel ("play3");
	}
	public void load2(){
		PlayerPrefs.SetInt ("levelnow2",2);
		Application.LoadLevel ("play3");
	}
	public void load3(){
		PlayerPrefs.SetInt ("levelnow2",3);
		Application.LoadLevel ("play3");
	}
	public void load4(){
		PlayerPrefs.SetInt ("levelnow2",4);
		Application.LoadLevel ("play3");
	}
	public void load5(){
		PlayerPrefs.SetInt ("levelnow2",5);
		Application.LoadLevel ("play3");
	}
	public void load6(){
		PlayerPrefs.SetInt ("levelnow2",6);
		Application.LoadLevel ("play3");
	}
	public void load7(){
		PlayerPrefs.SetInt ("levelnow2",7);
		Application.LoadLevel ("play3");
	}
	public void load8(){
		PlayerPrefs.SetInt ("levelnow2",8);
		Application.LoadLevel ("play3");
	}
	public void load9(){
		PlayerPrefs.SetInt ("levelnow2",9);
		Application.LoadLevel ("play3");
	}
	public void load10(){
		PlayerPrefs.SetInt ("levelnow2",10);
		Application.LoadLevel ("play3");
	}
	public void load11(){
		PlayerPrefs.SetInt ("levelnow2",11);
		Application.LoadLevel ("play3");
	}
	public void load12(){
		PlayerPrefs.SetInt ("levelnow2",12);
		Application.LoadLevel ("play3");
	}
	public void load13(){
		PlayerPrefs.SetInt ("levelnow2",13);
		Application.LoadLevel ("play3");
	}
	public void load14(){
		PlayerPrefs.SetInt ("levelnow2",14);
		Application.LoadLevel ("play3");
	}
	/// <summary>
	/// Level 15 is the last level of page 0, so after choosing it a return to this scene opens on
	/// list1.
	/// </summary>
	public void load15(){
		PlayerPrefs.SetInt ("levelnow2",15);
		Application.LoadLevel ("play3");
	}
	/// <summary>
	/// Level 16 is the first level that setdirect places on page 1, so a later visit opens on
	/// list2.
	/// </summary>
	public void load16(){
		PlayerPrefs.SetInt ("levelnow2",16);
		Application.LoadLevel ("play3");
	}
	public void load17(){
		PlayerPrefs.SetInt ("levelnow2",17);
		Application.LoadLevel ("play3");
	}
	public void load18(){
		PlayerPrefs.SetInt ("levelnow2",18);
		Application.LoadLevel ("play3");
	}
	public void load19(){
		PlayerPrefs.SetInt ("levelnow2",19);
		Application.LoadLevel ("play3");
	}
	public void load20(){
		PlayerPrefs.SetInt ("levelnow2",20);
		Application.LoadLevel ("play3");
	}
	public void load21(){
		PlayerPrefs.SetInt ("levelnow2",21);
		Application.LoadLevel ("play3");
	}
	public void load22(){
		PlayerPrefs.SetInt ("levelnow2",22);
		Application.LoadLevel ("play3");
	}
	public void load23(){
		PlayerPrefs.SetInt ("levelnow2",23);
		Application.LoadLevel ("play3");
	}
	public void load24(){
		PlayerPrefs.SetInt ("levelnow2",24);
		Application.LoadLevel ("play3");
	}
	public void load25(){
		PlayerPrefs.SetInt ("levelnow2",25);
		Application.LoadLevel ("play3");
	}
	public void load26(){
		PlayerPrefs.SetInt ("levelnow2",26);
		Application.LoadLevel ("play3");
	}
	public void load27(){
		PlayerPrefs.SetInt ("levelnow2",27);
		Application.LoadLevel ("play3");
	}
	public void load28(){
		PlayerPrefs.SetInt ("levelnow2",28);
		Application.LoadLevel ("play3");
	}
	public void load29(){
		PlayerPrefs.SetInt ("levelnow2",29);
		Application.LoadLevel ("play3");
	}
	public void load30(){
		PlayerPrefs.SetInt ("levelnow2",30);
		Application.LoadLevel ("play3");
	}
	public void load31(){
		PlayerPrefs.SetInt ("levelnow2",31);
		Application.LoadLevel ("play3");
	}
	public void load32(){
		PlayerPrefs.SetInt ("levelnow2",32);
		Application.LoadLevel ("play3");
	}
	public void load33(){
		PlayerPrefs.SetInt ("levelnow2",33);
		Application.LoadLevel ("play3");
	}
	public void load34(){
		PlayerPrefs.SetInt ("levelnow2",34);
		Application.LoadLevel ("play3");
	}
	public void load35(){
		PlayerPrefs.SetInt ("levelnow2",35);
		Application.LoadLevel ("play3");
	}
	public void load36(){
		PlayerPrefs.SetInt ("levelnow2",36);
		Application.LoadLevel ("play3");
	}
	public void load37(){
		PlayerPrefs.SetInt ("levelnow2",37);
		Application.LoadLevel ("play3");
	}
	public void load38(){
		PlayerPrefs.SetInt ("levelnow2",38);
		Application.LoadLevel ("play3");
	}
	public void load39(){
		PlayerPrefs.SetInt ("levelnow2",39);
		Application.LoadLevel ("play3");
	}
	public void load40(){
		PlayerPrefs.SetInt ("levelnow2",40);
		Application.LoadLevel ("play3");
	}
	public void load41(){
		PlayerPrefs.SetInt ("levelnow2",41);
		Application.LoadLevel ("play3");
	}
	public void load42(){
		PlayerPrefs.SetInt ("levelnow2",42);
		Application.LoadLevel ("play3");
	}
	public void load43(){
		PlayerPrefs.SetInt ("levelnow2",43);
		Application.LoadLevel ("play3");
	}
	public void load44(){
		PlayerPrefs.SetInt ("levelnow2",44);
		Application.LoadLevel ("play3");
	}
	public void load45(){
		PlayerPrefs.SetInt ("levelnow2",45);
		Application.LoadLevel ("play3");
	}
	public void load46(){
		PlayerPrefs.SetInt ("levelnow2",46);
		Application.LoadLevel ("play3");
	}
	public void load47(){
		PlayerPrefs.SetInt ("levelnow2",47);
		Application.LoadLevel ("play3");
	}
	public void load48(){
		PlayerPrefs.SetInt ("levelnow2",48);
		Application.LoadLevel ("play3");
	}
	public void load49(){
		PlayerPrefs.SetInt ("levelnow2",49);
		Application.LoadLevel ("play3");
	}
	public void load50(){
		PlayerPrefs.SetInt ("levelnow2",50);
		Application.LoadLevel ("play3");
	}
	public void load51(){
		PlayerPrefs.SetInt ("levelnow2",51);
		Application.LoadLevel ("play3");
	}
	public void load52(){
		PlayerPrefs.SetInt ("levelnow2",52);
		Application.LoadLevel ("play3");
	}
	public void load53(){
		PlayerPrefs.SetInt ("levelnow2",53);
		Application.LoadLevel ("play3");
	}
	public void load54(){
		PlayerPrefs.SetInt ("levelnow2",54);
		Application.LoadLevel ("play3");
	}
	public void load55(){
		PlayerPrefs.SetInt ("levelnow2",55);
		Application.LoadLevel ("play3");
	}
	public void load56(){
		PlayerPrefs.SetInt ("levelnow2",56);
		Application.LoadLevel ("play3");
	}
	public void load57(){
		PlayerPrefs.SetInt ("levelnow2",57);
		Application.LoadLevel ("play3");
	}
	public void load58(){
		PlayerPrefs.SetInt ("levelnow2",58);
		Application.LoadLevel ("play3");
	}
	public void load59(){
		PlayerPrefs.SetInt ("levelnow2",59);
		Application.LoadLevel ("play3");
	}
	public void load60(){
		PlayerPrefs.SetInt ("levelnow2",60);
		Application.LoadLevel ("play3");
	}
	public void load61(){
		PlayerPrefs.SetInt ("levelnow2",61);
		Application.LoadLevel ("play3");
	}
	public void load62(){
		PlayerPrefs.SetInt ("levelnow2",62);
		Application.LoadLevel ("play3");
	}
	public void load63(){
		PlayerPrefs.SetInt ("levelnow2",63);
		Application.LoadLevel ("play3");
	}
	public void load64(){
		PlayerPrefs.SetInt ("levelnow2",64);
		Application.LoadLevel ("play3");
	}
	public void load65(){
		PlayerPrefs.SetInt ("levelnow2",65);
		Application.LoadLevel ("play3");
	}
	public void load66(){
		PlayerPrefs.SetInt ("levelnow2",66);
		Application.LoadLevel ("play3");
	}
	public void load67(){
		PlayerPrefs.SetInt ("levelnow2",67);
		Application.LoadLevel ("play3");
	}
	public void load68(){
		PlayerPrefs.SetInt ("levelnow2",68);
		Application.LoadLevel ("play3");
	}
	public void load69(){
		PlayerPrefs.SetInt ("levelnow2",69);
		Application.LoadLevel ("play3");
	}
	public void load70(){
		PlayerPrefs.SetInt ("levelnow2",70);
		Application.LoadLevel ("play3");
	}
	public void load71(){
		PlayerPrefs.SetInt ("levelnow2",71);
		Application.LoadLevel ("play3");
	}
	public void load72(){
		PlayerPrefs.SetInt ("levelnow2",72);
		Application.LoadLevel ("play3");
	}
	public void load73(){
		PlayerPrefs.SetInt ("levelnow2",73);
		Application.LoadLevel ("play3");
	}
	public void load74(){
		PlayerPrefs.SetInt ("levelnow2",74);
		Application.LoadLevel ("play3");
	}
	public void load75(){
		PlayerPrefs.SetInt ("levelnow2",75);
		Application.LoadLevel ("play3");
	}
	/// <summary>
	/// Level 76 is above 75 and at most 90, which gives dir 5, so a later visit opens on list6.
	/// </summary>
	public void load76(){
		PlayerPrefs.SetInt ("levelnow2",76);
		Application.LoadLevel ("play3");
	}
	public void load77(){
		PlayerPrefs.SetInt ("levelnow2",77);
		Application.LoadLevel ("play3");
	}
	public void load78(){
		PlayerPrefs.SetInt ("levelnow2",78);
		Application.LoadLevel ("play3");
	}
	public void load79(){
		PlayerPrefs.SetInt ("levelnow2",79);
		Application.LoadLevel ("play3");
	}
	public void load80(){
		PlayerPrefs.SetInt ("levelnow2",80);
		Application.LoadLevel ("play3");
	}
	public void load81(){
		PlayerPrefs.SetInt ("levelnow2",81);
		Application.LoadLevel ("play3");
	}
	public void load82(){
		PlayerPrefs.SetInt ("levelnow2",82);
		Application.LoadLevel ("play3");
	}
	public void load83(){
		PlayerPrefs.SetInt ("levelnow2",83);
		Application.LoadLevel ("play3");
	}
	public void load84(){
		PlayerPrefs.SetInt ("levelnow2",84);
		Application.LoadLevel ("play3");
	}
	public void load85(){
		PlayerPrefs.SetInt ("levelnow2",85);
		Application.LoadLevel ("play3");
	}
	public void load86(){
		PlayerPrefs.SetInt ("levelnow2",86);
		Application.LoadLevel ("play3");
	}
	public void load87(){
		PlayerPrefs.SetInt ("levelnow2",87);
		Application.LoadLevel ("play3");
	}
	public void load88(){
		PlayerPrefs.SetInt ("levelnow2",88);
		Application.LoadLevel ("play3");
	}
	public void load89(){
		PlayerPrefs.SetInt ("levelnow2",89);
		Application.LoadLevel ("play3");
	}
	public void load90(){
		PlayerPrefs.SetInt ("levelnow2",90);
		Application.LoadLevel ("play3");
	}
	public void load91(){
		PlayerPrefs.SetInt ("levelnow2",91);
		Application.LoadLevel ("play3");
	}
	public void load92(){
		PlayerPrefs.SetInt ("levelnow2",92);
		Application.LoadLevel ("play3");
	}
	public void load93(){
		PlayerPrefs.SetInt ("levelnow2",93);
		Application.LoadLevel ("play3");
	}
	public void load94(){
		PlayerPrefs.SetInt ("levelnow2",94);
		Application.LoadLevel ("play3");
	}
	public void load95(){
		PlayerPrefs.SetInt ("levelnow2",95);
		Application.LoadLevel ("play3");
	}
	public void load96(){
		PlayerPrefs.SetInt ("levelnow2",96);
		Application.LoadLevel ("play3");
	}
	public void load97(){
		PlayerPrefs.SetInt ("levelnow2",97);
		Application.LoadLevel ("play3");
	}
	public void load98(){
		PlayerPrefs.SetInt ("levelnow2",98);
		Application.LoadLevel ("play3");
	}
	public void load99(){
		PlayerPrefs.SetInt ("levelnow2",99);
		Application.LoadLevel ("play3");
	}
	public void load100(){
		PlayerPrefs.SetInt ("levelnow2",100);
		Application.LoadLevel ("play3");
	}
	public void load101(){
		PlayerPrefs.SetInt ("levelnow2",101);
		Application.LoadLevel ("play3");
	}
	public void load102(){
		PlayerPrefs.SetInt ("levelnow2",102);
		Application.LoadLevel ("play3");
	}
	public void load103(){
		PlayerPrefs.SetInt ("levelnow2",103);
		Application.LoadLevel ("play3");
	}
	public void load104(){
		PlayerPrefs.SetInt ("levelnow2",104);
		Application.LoadLevel ("play3");
	}
	/// <summary>
	/// Level 105 is the top of the range that gives dir 6, so a return from this level opens on
	/// list7.
	/// </summary>
	public void load105(){
		PlayerPrefs.SetInt ("levelnow2",105);
		Application.LoadLevel ("play3");
	}
	public void load106(){
		PlayerPrefs.SetInt ("levelnow2",106);
		Application.LoadLevel ("play3");
	}
	public void load107(){
		PlayerPrefs.SetInt ("levelnow2",107);
		Application.LoadLevel ("play3");
	}
	public void load108(){
		PlayerPrefs.SetInt ("levelnow2",108);
		Application.LoadLevel ("play3");
	}
	public void load109(){
		PlayerPrefs.SetInt ("levelnow2",109);
		Application.LoadLevel ("play3");
	}
	public void load110(){
		PlayerPrefs.SetInt ("levelnow2",110);
		Application.LoadLevel ("play3");
	}
	public void load111(){
		PlayerPrefs.SetInt ("levelnow2",111);
		Application.LoadLevel ("play3");
	}
	public void load112(){
		PlayerPrefs.SetInt ("levelnow2",112);
		Application.LoadLevel ("play3");
	}
	public void load113(){
		PlayerPrefs.SetInt ("levelnow2",113);
		Application.LoadLevel ("play3");
	}
	public void load114(){
		PlayerPrefs.SetInt ("levelnow2",114);
		Application.LoadLevel ("play3");
	}
	public void load115(){
		PlayerPrefs.SetInt ("levelnow2",115);
		Application.LoadLevel ("play3");
	}
	public void load116(){
		PlayerPrefs.SetInt ("levelnow2",116);
		Application.LoadLevel ("play3");
	}
	public void load117(){
		PlayerPrefs.SetInt ("levelnow2",117);
		Application.LoadLevel ("play3");
	}
	public void load118(){
		PlayerPrefs.SetInt ("levelnow2",118);
		Application.LoadLevel ("play3");
	}
	public void load119(){
		PlayerPrefs.SetInt ("levelnow2",119);
		Application.LoadLevel ("play3");
	}
	/// <summary>
	/// Level 120 is the last level of page 7, so a later visit opens on list8.
	/// </summary>
	public void load120(){
		PlayerPrefs.SetInt ("levelnow2",120);
		Application.LoadLevel ("play3");
	}
	public void load121(){
		PlayerPrefs.SetInt ("levelnow2",121);
		Application.LoadLevel ("play3");
	}
	public void load122(){
		PlayerPrefs.SetInt ("levelnow2",122);
		Application.LoadLevel ("play3");
	}
	public void load123(){
		PlayerPrefs.SetInt ("levelnow2",123);
		Application.LoadLevel ("play3");
	}
	public void load124(){
		PlayerPrefs.SetInt ("levelnow2",124);
		Application.LoadLevel ("play3");
	}
	public void load125(){
		PlayerPrefs.SetInt ("levelnow2",125);
		Application.LoadLevel ("play3");
	}
	public void load126(){
		PlayerPrefs.SetInt ("levelnow2",126);
		Application.LoadLevel ("play3");
	}
	public void load127(){
		PlayerPrefs.SetInt ("levelnow2",127);
		Application.LoadLevel ("play3");
	}
	public void load128(){
		PlayerPrefs.SetInt ("levelnow2",128);
		Application.LoadLevel ("play3");
	}
	public void load129(){
		PlayerPrefs.SetInt ("levelnow2",129);
		Application.LoadLevel ("play3");
	}
	public void load130(){
		PlayerPrefs.SetInt ("levelnow2",130);
		Application.LoadLevel ("play3");
	}
	public void load131(){
		PlayerPrefs.SetInt ("levelnow2",131);
		Application.LoadLevel ("play3");
	}
	public void load132(){
		PlayerPrefs.SetInt ("levelnow2",132);
		Application.LoadLevel ("play3");
	}
	public void load133(){
		PlayerPrefs.SetInt ("levelnow2",133);
		Application.LoadLevel ("play3");
	}
	public void load134(){
		PlayerPrefs.SetInt ("levelnow2",134);
		Application.LoadLevel ("play3");
	}
	public void load135(){
		PlayerPrefs.SetInt ("levelnow2",135);
		Application.LoadLevel ("play3");
	}
	public void load136(){
		PlayerPrefs.SetInt ("levelnow2",136);
		Application.LoadLevel ("play3");
	}
	public void load137(){
		PlayerPrefs.SetInt ("levelnow2",137);
		Application.LoadLevel ("play3");
	}
	public void load138(){
		PlayerPrefs.SetInt ("levelnow2",138);
		Application.LoadLevel ("play3");
	}
	public void load139(){
		PlayerPrefs.SetInt ("levelnow2",139);
		Application.LoadLevel ("play3");
	}
	public void load140(){
		PlayerPrefs.SetInt ("levelnow2",140);
		Application.LoadLevel ("play3");
	}
	public void load141(){
		PlayerPrefs.SetInt ("levelnow2",141);
		Application.LoadLevel ("play3");
	}
	public void load142(){
		PlayerPrefs.SetInt ("levelnow2",142);
		Application.LoadLevel ("play3");
	}
	public void load143(){
		PlayerPrefs.SetInt ("levelnow2",143);
		Application.LoadLevel ("play3");
	}
	public void load144(){
		PlayerPrefs.SetInt ("levelnow2",144);
		Application.LoadLevel ("play3");
	}
	public void load145(){
		PlayerPrefs.SetInt ("levelnow2",145);
		Application.LoadLevel ("play3");
	}
	public void load146(){
		PlayerPrefs.SetInt ("levelnow2",146);
		Application.LoadLevel ("play3");
	}
	public void load147(){
		PlayerPrefs.SetInt ("levelnow2",147);
		Application.LoadLevel ("play3");
	}
	public void load148(){
		PlayerPrefs.SetInt ("levelnow2",148);
		Application.LoadLevel ("play3");
	}
	public void load149(){
		PlayerPrefs.SetInt ("levelnow2",149);
		Application.LoadLevel ("play3");
	}
	/// <summary>
	/// Level 150 is the highest value setdirect maps, to page 9 and list10. No handler here stores
	/// a higher level number.
	/// </summary>
	public void load150(){
		PlayerPrefs.SetInt ("levelnow2",150);
		Application.LoadLevel ("play3");
	}
}
