/*
 * Runs an eight-stage timed basket mode. Update drives whichever StageNActive flag is on: it
 * counts that stage's timer down, places and sways levelcoplate, this object and block, and below
 * zero either starts the next stage if basketSayac met the target or sets gameOver. OnTriggerEnter
 * counts baskets. OnGUI scales a 400 by 800 layout, draws the HUD, turns every stage off on a
 * loss, and loads the "scane Game Mod" scene a few seconds after a loss or a win. Coins and the
 * best basket total are kept in PlayerPrefs.
 */
using UnityEngine;


public class arcadescript : MonoBehaviour {
	public GameObject bullet_Prefab;
	public int speed= 5;
	public GameObject block ;
	public GameObject levelcoplate;
	/// <summary>
	/// Direction of block's sway, +1 or -1. It changes only at the ±0.5 bounds, so between them it
	/// keeps its last value, including its initial one.
	/// </summary>
	public int blockspeed;
	/// <summary>
	/// Same role as blockspeed, for this object's own sway in stages three to eight.
	/// </summary>
	public int speedAmt;
    public float lifetime = 1;
    public GUIStyle Arial;
	public GUIStyle style2;
	public GUIStyle arcade;
	public GUIStyle BigText;
	public GUIStyle LedText;
	/// <summary>
	/// Reference resolution for OnGUI. Every Rect is laid out for 400 by 800 and scaled to the real
	/// screen.
	/// </summary>
	public float native_width = 400;
	public float native_height = 800;
	public AudioClip basketses;
	
	public GameObject cam;
	
	
	private bool chack;
	/// <summary>
	/// True while a stage is running. The active stage block sets it each frame, and OnGUI reads it
	/// to draw the HUD.
	/// </summary>
	bool gamePlay;
	public bool gameOver ;
	public bool gamewin;
	/// <summary>
	/// Total baskets across all stages. It is never reset here and is compared with the saved
	/// "skor" best.
	/// </summary>
	public int basket;
	/// <summary>
	/// Baskets in the current stage only. It is reset to 0 whenever a stage ends, whether the stage
	/// was passed or failed.
	/// </summary>
	public int basketSayac;
	public int coin;
	
	/// <summary>
	/// Field initializers run once, when the component is created. So minutes holds whole minutes
	/// of timer's value at that moment and is not recomputed when timer changes.
	/// </summary>
	float minutes = Mathf.Floor(timer / 60);
	float seconds = timer % 60;

    /// <summary>
    /// These are static, so timeStarted and timer are shared by every instance and keep their
    /// values across scene loads. In this class, timer advances only in Update while timeStarted is
    /// true.
    /// </summary>
    [System.NonSerialized]
    public static bool timeStarted;
    [System.NonSerialized]
    public static float timer;

    /// <summary>
    /// Seconds the game-over screen stays up before the menu scene is loaded; gamewinTimes does the
    /// same for the win screen.
    /// </summary>
    private float gameoverTimes = 5;
    private float gamewinTimes = 5;

    public float BonusTime = 3;

    //----------------------------------ArcadeMod\\
    public bool StageOneActive;
    /// <summary>
    /// Each stage has a length in seconds (arcTimeN) and a basket target (arcBasN); stage one, for
    /// example, needs 30 baskets within 60 seconds. Nothing here refills the timers, so each stage
    /// runs at most once per scene load.
    /// </summary>
    private float arcTime1 = 60 ;
    private int arcBas1= 30;
    //----------------------------------------------
    public bool StageTwoActive;
    private float arcTime2 = 60;
    private int arcBas2=20;

    //----------------------------------------------
    public bool StageThreeActive;
    private float arcTime3 = 60;
    private int arcBas3 = 30;

    //--------------------------------------------
    public bool StageFourActive;
    private float arcTime4 = 70;
    private int arcBas4 = 25;

    //--------------------------------------------
    public bool StageFiveActive;
    private float arcTime5 = 72;
    private int arcBas5 = 25;

    //--------------------------------------------

    public bool StageSixActive;
    private float arcTime6 = 50;
    private int arcBas6 = 30;
    //--------------------------------------------

    public bool StageSevenActive;
    private float arcTime7 = 52;
    private int arcBas7 = 30;
    //-------------------------------------------arcade

    public bool StageEightActive;
    private float arcTime8 = 55;
    private int arcBas8 = 30;

    void Start()
    {
        // Stage one is the entry point. In this class, each later stage is switched on only by the
        // previous stage's pass check.
        StageOneActive = true;
        // Adds the saved coin total to whatever coin already holds, such as its Inspector value.
        coin += PlayerPrefs.GetInt("coinSave");
    }
	// Update is called once per frame
	void Update () 
	{
        // Escape leaves for the "scane Game Mod" scene at any time; the same scene is loaded after
        // a loss or a win.
        if(Input.GetKeyDown(KeyCode.Escape))
        Application.LoadLevel("scane Game Mod");
        
        // Saving every frame means coin awards from stage passes are stored by the next frame, and
        // OnGUI's coin label, which reads this key, stays in step.
        PlayerPrefs.SetInt("coinSave", coin);
		
        if (timeStarted) timer = timer + Time.deltaTime;
		
        // Keeps the best total basket count ever reached under "skor".
        if (basket > PlayerPrefs.GetInt("skor"))
        {
            PlayerPrefs.SetInt("skor", basket);
        }
		
        //-------------------------------------------------arcade1	
		
        if (StageOneActive)
        {
            // Stage one has no moving parts; only its timer runs.
            arcTime1 -= Time.deltaTime;

            gamePlay = true;

            // The pass check is made only after time runs out, so reaching the target early
            // doesn't end the stage. For example, 30 baskets at 20 s still waits until arcTime1
            // drops below 0.
            if (arcTime1 < 0 && basketSayac >= arcBas1)
            {
                basketSayac = 0;
                StageOneActive = false;
                StageTwoActive = true;
            }
            // On failure the stage flag stays on, so this block keeps setting gameOver each frame
            // until OnGUI clears every stage flag.
            if (arcTime1 < 0 && basketSayac < arcBas1)
            {
                basketSayac = 0;
                gameOver = true;
                gamePlay = false;
            }

        }
	//-------------------------------------------arcade2	
        
        if (StageTwoActive)
        {
            // The stage blocks are not chained with else, so a stage switched on by the block
            // above starts running in the same Update call.
            arcTime2 -= Time.deltaTime;

            gamePlay = true;
            // During the first second, while arcTime2 is above 59, levelcoplate, this object and
            // block are snapped to fixed start positions.
            if (arcTime2 > 59)
                levelcoplate.transform.position = new Vector3(0, 5.15f, 4);

            // Between 58 and 50 seconds left, levelcoplate slides along world +x at 1 unit per
            // second, about 8 units in all. From 49 down it is parked at a fixed spot, and in the
            // gaps 59 to 58 and 50 to 49 it does not move.
            if (arcTime2 < 58 && arcTime2 > 50)
                levelcoplate.transform.position += new Vector3(1, 0, 0) * Time.deltaTime;

            if (arcTime2 < 49)
                levelcoplate.transform.position = new Vector3(-7.321f, 0.541f, 1);

            if (arcTime2 > 59)
                gameObject.transform.position = new Vector3(0, 2.589f, -6.554f);

            if (arcTime2 > 59)
                block.transform.position = new Vector3(0, 0.481f, -3.853f);

            if (arcTime2 < 59 && arcTime2 > 0)
            {
                // Block sways between world x -0.5 and 0.5 at 0.5 units per second. Translate
                // moves along the block's own x axis, while the bounds test world x.
                if (block.transform.position.x <= -0.5f)
                    blockspeed = 1;
                if (block.transform.position.x >= 0.5f)
                    blockspeed = -1;
                block.transform.Translate(0.5f * blockspeed * Time.deltaTime, 0, 0);
            }
            // Pass and fail test the same time-out against basketSayac being at or below the
            // target. For example, 20 baskets in stage two passes and 19 fails.
            if (arcTime2 < 0 && basketSayac >= arcBas2)
            {
                basketSayac = 0;
                StageTwoActive = false;
                StageThreeActive = true;
            }
            if (arcTime2 < 0 && basketSayac < arcBas2)
            {
                basketSayac = 0;
                gameOver = true;
                gamePlay = false;
            }
        }
	//-------------------------------------------arcade3		
		
        if (StageThreeActive)
        {
            arcTime3 -= Time.deltaTime;

            gamePlay = true;
            if (arcTime3 > 59)
                levelcoplate.transform.position = new Vector3(0, 5.15f, 4);

            if (arcTime3 < 58 && arcTime3 > 50)
                levelcoplate.transform.position += new Vector3(1, 0, 0) * Time.deltaTime;

            if (arcTime3 < 49)
                levelcoplate.transform.position = new Vector3(-7.321f, 0.541f, 1);

            if (arcTime3 > 59)
                gameObject.transform.position = new Vector3(0, 2.589f, -6.554f);
            // In stage three this object sways instead of block, with the same ±0.5 bounds and
            // speed; block is only reset to its start position.
            if (arcTime3 < 59 && arcTime3 > 0)
            {
                if (transform.position.x <= -0.5f)
                    speedAmt = 1;
                if (transform.position.x >= 0.5f)
                    speedAmt = -1;
                transform.Translate(0.5f * speedAmt * Time.deltaTime, 0, 0);
            }
            if (arcTime3 > 59)
                block.transform.position = new Vector3(0, 0.481f, -3.853f);
			
            if (arcTime3 < 0 && basketSayac >= arcBas3)
            {
                basketSayac = 0;
                StageThreeActive = false;
                StageFourActive = true;
            }
            if (arcTime3 < 0 && basketSayac < arcBas3)
            {
                basketSayac = 0;
                gameOver = true;
                gamePlay = false;
            }

        }
		
		//-------------------------------------------arcade4		
		
        if (StageFourActive)
        {
            arcTime4 -= Time.deltaTime;

            gamePlay = true;

            // Stage four lasts 70 s, so its first-second window is above 69. Here levelcoplate
            // slides only between 68 and 66, about 2 units, before being parked below 65.
            if (arcTime4 > 69)
                levelcoplate.transform.position = new Vector3(0, 5.15f, 4);

            if (arcTime4 < 68 && arcTime4 > 66)
                levelcoplate.transform.position += new Vector3(1, 0, 0) * Time.deltaTime;

            if (arcTime4 < 65)
                levelcoplate.transform.position = new Vector3(-7.321f, 0.541f, 1);

            if (arcTime4 > 69)
                gameObject.transform.position = new Vector3(0, 2.589f, -6.554f);
            if (arcTime4 < 69 && arcTime4 > 0)
            {
                if (transform.position.x <= -0.5f)
                    speedAmt = 1;
                if (transform.position.x >= 0.5f)
                    speedAmt = -1;
                transform.Translate(0.5f * speedAmt * Time.deltaTime, 0, 0);
            }
            if (arcTime4 > 69)
                block.transform.position = new Vector3(0, 0.481f, -3.853f);
            // From stage four on, both objects sway at once. Block's speed rises per stage: 0.2
            // here, then 0.4, 0.6, 0.8 and 1.2 units per second in stages five to eight.
            if (arcTime4 < 69 && arcTime4 > 0)
            {
                if (block.transform.position.x <= -0.5f)
                    blockspeed = 1;
                if (block.transform.position.x >= 0.5f)
                    blockspeed = -1;
                block.transform.Translate(0.2f * blockspeed * Time.deltaTime, 0, 0);
            }
            if (arcTime4 < 0 && basketSayac >= arcBas4)
            {
                // Passing stages four and five pays 5 coins, and stages six to eight pay 10.
                // Update saves the new total at the start of the next frame.
                coin += 5;
                basketSayac = 0;
                StageFourActive = false;
                StageFiveActive = true;
            }
            if (arcTime4 < 0 && basketSayac < arcBas4)
            {
                basketSayac = 0;
                gameOver = true;
                gamePlay = false;
            }
        }
	//-------------------------------------------arcade5	

        if (StageFiveActive)
        {
            arcTime5 -= Time.deltaTime;

            gamePlay = true;

            if (arcTime5 > 71)
                levelcoplate.transform.position = new Vector3(0, 5.15f, 4);

            if (arcTime5 < 70 && arcTime5 > 68)
                levelcoplate.transform.position += new Vector3(1, 0, 0) * Time.deltaTime;

            if (arcTime5 < 67)
                levelcoplate.transform.position = new Vector3(-7.321f, 0.541f, 1);

            if (arcTime5 > 71)
                gameObject.transform.position = new Vector3(0, 2.589f, -6.554f);
            if (arcTime5 < 71 && arcTime5 > 0)
            {
                if (transform.position.x <= -0.5f)
                    speedAmt = 1;
                if (transform.position.x >= 0.5f)
                    speedAmt = -1;
                transform.Translate(0.5f * speedAmt * Time.deltaTime, 0, 0);
            }
            if (arcTime5 > 71)
                block.transform.position = new Vector3(0, 0.481f, -3.853f);
            if (arcTime5 < 71 && arcTime5 > 0)
            {
                if (block.transform.position.x <= -0.5f)
                    blockspeed = 1;
                if (block.transform.position.x >= 0.5f)
                    blockspeed = -1;
                block.transform.Translate(0.4f * blockspeed * Time.deltaTime, 0, 0);
            }
            if (arcTime5 < 0 && basketSayac >= arcBas5)
            {
                coin += 5;
                basketSayac = 0;
                StageFiveActive = false;
                StageSixActive = true;
            }
            if (arcTime5 < 0 && basketSayac < arcBas5)
            {
                basketSayac = 0;
                gameOver = true;
                gamePlay = false;
            }
        }
	//-------------------------------------------arcade6
		
		
	      if (StageSixActive)
        {
            // Stage six lasts 50 s. Its start window (above 49), slide window (48 to 46) and park
            // window (below 45) follow the same pattern, shifted to that length.
            arcTime6 -= Time.deltaTime;

            gamePlay = true;

            if (arcTime6 > 49)
                levelcoplate.transform.position = new Vector3(0, 5.15f, 4);

            if (arcTime6 < 48 && arcTime6 > 46)
                levelcoplate.transform.position += new Vector3(1, 0, 0) * Time.deltaTime;

            if (arcTime6 < 45)
                levelcoplate.transform.position = new Vector3(-7.321f, 0.541f, 1);

            if (arcTime6 > 49)
                gameObject.transform.position = new Vector3(0, 2.589f, -6.554f);
            if (arcTime6 < 49 && arcTime6 > 0)
            {
                if (transform.position.x <= -0.5f)
                    speedAmt = 1;
                if (transform.position.x >= 0.5f)
                    speedAmt = -1;
                transform.Translate(0.5f * speedAmt * Time.deltaTime, 0, 0);
            }
            if (arcTime6 > 49)
                block.transform.position = new Vector3(0, 0.481f, -3.853f);
            if (arcTime6 < 49 && arcTime6 > 0)
            {
                if (block.transform.position.x <= -0.5f)
                    blockspeed = 1;
                if (block.transform.position.x >= 0.5f)
                    blockspeed = -1;
                block.transform.Translate(0.6f * blockspeed * Time.deltaTime, 0, 0);
            }
            if (arcTime6 < 0 && basketSayac >= arcBas6)
            {
                coin += 10;
                basketSayac = 0;
                StageSixActive = false;
                StageSevenActive = true;
            }
            if (arcTime6 < 0 && basketSayac < arcBas6)
            {
                basketSayac = 0;
                gameOver = true;
                gamePlay = false;
            }
            
        }
	//-------------------------------------------arcade7

        if (StageSevenActive)
        {
            arcTime7 -= Time.deltaTime;

            gamePlay = true;

            if (arcTime7 > 51)
                levelcoplate.transform.position = new Vector3(0, 5.15f, 4);

            if (arcTime7 < 50 && arcTime7 > 48)
                levelcoplate.transform.position += new Vector3(1, 0, 0) * Time.deltaTime;

            if (arcTime7 < 47)
                levelcoplate.transform.position = new Vector3(-7.321f, 0.541f, 1);

            if (arcTime7 > 51)
                gameObject.transform.position = new Vector3(0, 2.589f, -6.554f);
            if (arcTime7 < 51 && arcTime7 > 0)
            {
                if (transform.position.x <= -0.5f)
                    speedAmt = 1;
                if (transform.position.x >= 0.5f)
                    speedAmt = -1;
                transform.Translate(0.5f * speedAmt * Time.deltaTime, 0, 0);
            }
            if (arcTime7 > 51)
                block.transform.position = new Vector3(0, 0.481f, -3.853f);
            if (arcTime7 < 51 && arcTime7 > 0)
            {
                if (block.transform.position.x <= -0.5f)
                    blockspeed = 1;
                if (block.transform.position.x >= 0.5f)
                    blockspeed = -1;
                block.transform.Translate(0.8f * blockspeed * Time.deltaTime, 0, 0);
            }
            if (arcTime7 < 0 && basketSayac >= arcBas7)
            {
                coin += 10;
                basketSayac = 0;
                StageSevenActive = false;
                StageEightActive = true;
            }
            if (arcTime7 < 0 && basketSayac < arcBas7)
            {
                basketSayac = 0;
                gameOver = true;
                gamePlay = false;
            }


        }

	//-------------------------------------------arcade8		

        if (StageEightActive)
        {
            // Stage eight lasts 55 s, with its windows at above 54, 53 to 51, and below 50.
            arcTime8 -= Time.deltaTime;

            gamePlay = true;

            if (arcTime8 > 54)
                levelcoplate.transform.position = new Vector3(0, 5.15f, 4);

            if (arcTime8 < 53 && arcTime8 > 51)
                levelcoplate.transform.position += new Vector3(1, 0, 0) * Time.deltaTime;

            if (arcTime8 < 50)
                levelcoplate.transform.position = new Vector3(-7.321f, 0.541f, 1);

            if (arcTime8 > 54)
                gameObject.transform.position = new Vector3(0, 2.589f, -6.554f);
            if (arcTime8 < 54 && arcTime8 > 0)
            {
                if (transform.position.x <= -0.5f)
                    speedAmt = 1;
                if (transform.position.x >= 0.5f)
                    speedAmt = -1;
                transform.Translate(0.5f * speedAmt * Time.deltaTime, 0, 0);
            }
            if (arcTime8 > 54)
                block.transform.position = new Vector3(0, 0.481f, -3.853f);
            if (arcTime8 < 54 && arcTime8 > 0)
            {
                if (block.transform.position.x <= -0.5f)
                    blockspeed = 1;
                if (block.transform.position.x >= 0.5f)
                    blockspeed = -1;
                block.transform.Translate(1.2f * blockspeed * Time.deltaTime, 0, 0);
            }
            // Passing the last stage ends the run with gamewin instead of switching on another
            // stage. StageEightActive is cleared so this block stops.
            if (arcTime8 < 0 && basketSayac >= arcBas8)
            {
                coin += 10;
                basketSayac = 0;
                StageEightActive = false;
                gamewin = true;
            }
            else if (arcTime8 < 0 && basketSayac < arcBas8)
            {
                // Failing stage eight also clears gamewin, so only the game-over screen shows.
                basketSayac = 0;
                gameOver = true;
                gamewin = false;
                gamePlay = false;
            }
        }
    }
	/// <summary>
	/// Each entry of a collider tagged "ball chack" counts one basket toward both the running total
	/// and the current stage. It also plays basketses and spawns bullet_Prefab at (0, 4, 0) for one
	/// second.
	/// </summary>
	public void OnTriggerEnter(Collider collision)
	{

        if (collision.gameObject.tag == "ball chack")
        {
            audio.PlayOneShot(basketses, 1.0f);

            chack = true;

            // Counting happens only on entry, so a ball resting inside the trigger counts once per
            // entry.
            basket++;
            basketSayac++;
            GameObject bullet = (GameObject)Instantiate(bullet_Prefab, new Vector3(0, 4, 0), Quaternion.identity);
            Destroy(bullet, 1f);
        }
	}
	
	/// <summary>
	/// Called after Update each frame, possibly several times, so it sees the stage flags that
	/// Update just changed.
	/// </summary>
	void OnGUI()
	{       
	            
        // Scale factors from the 400 by 800 layout to the screen. For example, an 800 by 1600
        // screen gives rx = ry = 2, so Rect(30, 10, ...) is drawn at (60, 20).
        float rx = Screen.width / native_width;
        float ry = Screen.height / native_height;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1)); 
		
		// The styles are set to green on every call, overriding whatever colour they hold from the
		// Inspector.
		arcade.normal.textColor = Color.green;
		style2.normal.textColor = Color.green;
		Arial.normal.textColor = Color.green;
		BigText.normal.textColor = Color.green;
		LedText.normal.textColor= Color.green;
		
		// gamePlay is checked before gameOver. Update sets gamePlay false in the same step that
		// sets gameOver, so clearing gameOver here doesn't hide a fresh loss.
		if (gamePlay)	
		{	
		    cam.transform.position = new Vector3(0,5.822f,7.933f);
			gameOver = false;
			GUI.Label(new Rect(30,10,50,10),"Ball",arcade);
			GUI.Label(new Rect(30,30,50,10),"" + basket,LedText);
			
			GUI.Label(new Rect(165,10,50,10),"Arcade",arcade);
			GUI.Label(new Rect(310,10,50,10),"Time",arcade);
			
			GUI.Label(new Rect(30,130,50,10),"23",arcade);
			// Reads the coin total that Update saved, so it trails coin by at most one frame.
			GUI.Label(new Rect(30,100,50,10),"" + PlayerPrefs.GetInt("coinSave"),arcade);
			
	    	
		}
		
		// A loss moves the camera to x = 20 and turns every stage off, so Update stops all stage
		// logic; the menu scene loads once gameoverTimes runs out.
		if (gameOver)
		{	
		    gamePlay = false;
			GUI.Label(new Rect(60,100,50,10),"GAME OVER",BigText);
			cam.transform.position = new Vector3(20,5.822f,7.933f);
			// OnGUI can run more than once per frame, so the countdown runs only on the repaint pass.
			if (Event.current.type == EventType.Repaint) gameoverTimes -= Time.deltaTime;
			if (gameoverTimes <=0)Application.LoadLevel("scane Game Mod");
		    StageOneActive= false;
			StageTwoActive= false;
			StageThreeActive= false;
			StageFourActive= false;
			StageFiveActive= false;
			StageSixActive= false;
			StageSevenActive= false;
			StageEightActive= false;
		}
		
		// A win uses the same camera spot and a countdown with its own gamewinTimes. The stage
		// flags are already off, because stage eight cleared its own.
		if (gamewin)
		{	
		    GUI.Label(new Rect(100,100,50,10),"YOU WİN",BigText);
		    cam.transform.position = new Vector3(20,5.822f,7.933f);
		    // In the frame of the win gamePlay is still true, so the HUD is drawn once and the
		    // camera is set twice, ending at x = 20.
		    gamePlay = false;
			if (Event.current.type == EventType.Repaint) gamewinTimes -= Time.deltaTime;
			if (gamewinTimes <=0)Application.LoadLevel("scane Game Mod");
	   }
		
		
		
		//-------------------------------------------arcade1	
		
			if (StageOneActive)
			{	
			    // Shows minutes, a colon and the stage's seconds left rounded to the nearest whole
			    // number; for example, arcTime1 at 42.6 shows 43 after the colon. minutes is the
			    // fixed field value.
			    GUI.Label(new Rect(310,30,50,100),""+ minutes + ":" + Mathf.RoundToInt(arcTime1),LedText);
			    GUI.Label(new Rect(200,30,50,10),"1",BigText);
			    GUI.Label(new Rect(165,115,50,10),"Basket : "+arcBas1,style2);
			    // The time line is fixed text matching arcTime1's starting value, not a live
			    // reading.
			    GUI.Label(new Rect(165,135,50,10),"Time   : 60",style2);
			}
			
		//-------------------------------------------arcade2	
			
			if (StageTwoActive)
			{	
			    GUI.Label(new Rect(310,30,50,100),""+minutes +":"+Mathf.RoundToInt(arcTime2),LedText);
			    GUI.Label(new Rect(200,30,50,10),"2",BigText);
			    GUI.Label(new Rect(165,115,50,10),"Basket : "+arcBas2,style2);
			    GUI.Label(new Rect(165,135,50,10),"Time   : 60",style2);
			}
			
		//-------------------------------------------arcade3		
			
			if (StageThreeActive)
			{	
			    GUI.Label(new Rect(310,30,50,100),""+minutes +":"+Mathf.RoundToInt(arcTime3),LedText);
			    GUI.Label(new Rect(200,30,50,10),"3",BigText);
			    GUI.Label(new Rect(165,115,50,10),"Basket : "+arcBas3,style2);
			    GUI.Label(new Rect(165,135,50,10),"Time   : 60",style2);
				   
			}
			
			//-------------------------------------------arcade4		
			
			if (StageFourActive)
			{	
			    GUI.Label(new Rect(310,30,50,100),""+minutes +":"+Mathf.RoundToInt(arcTime4),LedText);
			    GUI.Label(new Rect(200,30,50,10),"4",BigText);
			    GUI.Label(new Rect(165,115,50,10),"Basket : "+arcBas4,style2);
			    GUI.Label(new Rect(165,135,50,10),"Time   : 70",style2);
			}
			
			//-------------------------------------------arcade5
			
			if (StageFiveActive)
			{	
			    // Keeps stage four off whenever stage five is on; otherwise both stage blocks in
			    // Update would run, each moving this object and block.
			    StageFourActive = false;
			    GUI.Label(new Rect(310,30,50,100),""+minutes +":"+Mathf.RoundToInt(arcTime5),LedText);
			    GUI.Label(new Rect(200,30,50,10),"5",BigText);
			    GUI.Label(new Rect(165,115,50,10),"Basket : "+arcBas5,style2);
			    GUI.Label(new Rect(165,135,50,10),"Time   : 72",style2);
			} 
			
			//-------------------------------------------arcade6
			
			if (StageSixActive)
			{	
			    GUI.Label(new Rect(310,30,50,100),""+minutes +":"+Mathf.RoundToInt(arcTime6),LedText);
			    GUI.Label(new Rect(200,30,50,10),"6",BigText);
			    GUI.Label(new Rect(165,115,50,10),"Basket : "+arcBas6,style2);
			    GUI.Label(new Rect(165,135,50,10),"Time   : 50",style2);
			}
			
			//-------------------------------------------arcade7
			
			if (StageSevenActive)
			{	
			    GUI.Label(new Rect(310,30,50,100),""+minutes +":"+Mathf.RoundToInt(arcTime7),LedText);
			    GUI.Label(new Rect(200,30,50,10),"7",BigText);
			    GUI.Label(new Rect(165,115,50,10),"Basket : "+arcBas7,style2);
			    GUI.Label(new Rect(165,135,50,10),"Time   : 52",style2);
			}
			
			//-------------------------------------------arcade8		
			
			if (StageEightActive)
			{	
			    GUI.Label(new Rect(310,30,50,100),""+minutes +":"+Mathf.RoundToInt(arcTime8),LedText);
			    GUI.Label(new Rect(200,30,50,10),"8",BigText);
			    GUI.Label(new Rect(165,115,50,10),"Basket : "+arcBas8,style2);
			    GUI.Label(new Rect(165,135,50,10),"Time   : 55",style2);
			}
	
	}
}
