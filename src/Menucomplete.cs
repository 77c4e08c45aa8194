using UnityEngine;
using UnityEngine.UI;

public class Menucomplete : MonoBehaviour
{
 public AudioSource music;
	 public static bool isQuit1   = false;
     private int i;
      
    public Texture sound;
	public Texture music1;

	public Texture TextureButton;
	public Texture TextureButton1;
	 public GUISkin guiSkin;

         public Texture p;
     public GUIStyle play;
    
     
     
   public bool issetting;

  public bool level;

   public Texture soundDialogue;

 
    
 public Texture BG;
 public Texture BG1;
 public Texture BG2;

  public Texture Quit;
   public Texture helpimage;

 
 public bool help;

 public bool start;
 public bool start1;
 public bool start2;
 public bool start3;
 public bool start4;
 public bool start5;
 public bool start6;
 public bool start7;
 public bool start8;
 public bool start9;

 public bool sound_disable = true;
 public bool music_disable = true;
 public bool first = true;

 public Texture objective;
 public Texture objective1;
 public Texture objective2;
 public Texture objective3;
 public Texture objective4;
 public Texture objective5;
 public Texture objective6;
 public Texture objective7;
 public Texture objective8;
 public Texture objective9;
 public Texture objective10;
    
  // Use this for initialization
	void Awake ()
	{
		TextureButton = sound;
		TextureButton1 = music1;

	}
     
    void Start()
    {
		PlayerPrefs.SetInt("HideBanner1", 0);
		PlayerPrefs.SetInt("OnLevel",0);
     	first = true;
		if(PlayerPrefs.GetString("MusicOn")=="False")
		{
			PlayerPrefs.SetString("MusicOn","False");
			music.mute = true;
			PlayerPrefs.Save();
		}
		else
		{
			PlayerPrefs.SetString("MusicOn","True");
			PlayerPrefs.Save();
		}
		if(PlayerPrefs.GetString("SoundOn")=="False")
		{
			PlayerPrefs.SetString("SoundOn","False");
			PlayerPrefs.Save();
		}
		else
		{
			PlayerPrefs.SetString("SoundOn","True");
			PlayerPrefs.Save();
		}

       
    }
    

    void OnGUI()
    {
    if(Input.GetKeyDown(KeyCode.Escape))
		{
			isQuit1 = true;
		}
	   if(!isQuit1)
	   {
        
         if(first)
		{


    GUI.DrawTexture(new Rect(Screen.width *     0, Screen.height * 0,Screen.width, Screen.height), BG);

           GUI.skin.button = play;

			GUILayout.Button(p);

			GUI.enabled = !help;
            if (GUI.Button(new Rect(Screen.width *0.065f ,Screen.height * 0.3f , Screen.width*0.2f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[1]))
		    {
		    	PlayerPrefs.SetInt("OnLevel",1);
		    	level = true;
		    }
		    if (GUI.Button(new Rect(Screen.width *0.065f ,Screen.height * 0.45f , Screen.width*0.2f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[3]) && Application.platform != RuntimePlatform.WindowsEditor)
		    {
			    Application.OpenURL("http://www.facebook.com/sharer.php?u='https://play.google.com/store/apps/details?id=com.sampledeveloper.deerhunter3d");
		    }
	
		    if (GUI.Button(new Rect(Screen.width *0.065f ,Screen.height * 0.6f , Screen.width*0.2f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[18]))
		    {
			    Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample%20Developer&hl=en");
		    }

		if (GUI.Button(new Rect(Screen.width *0.89f ,Screen.height * 0.8f , Screen.width*0.08f, Screen.width*0.08f), string.Empty,guiSkin.customStyles[2]))
            {
                help = true;
            }

		    if (PlayerPrefs.GetString("MusicOn") == "True")
		       {

		    		if (GUI.Button(new Rect(Screen.width * 0.8f , Screen.height * 0.04f , Screen.width*0.08f, Screen.width*0.08f), string.Empty,guiSkin.customStyles[6]))
		    		{	        

						music_disable = false;
						sound_disable = true;	
				  		PlayerPrefs.SetString("MusicOn", "False");
				  		music.mute = true;
			       	}
		       } 
			else 
		
		       {
		       		if (GUI.Button(new Rect(Screen.width * 0.8f , Screen.height * 0.04f , Screen.width*0.08f, Screen.width*0.08f), string.Empty,guiSkin.customStyles[7]))
					{
		       			music.mute = false;
						PlayerPrefs.SetString("MusicOn","True");
			  			music_disable = true;
						sound_disable = true;		 
			   		}
			   }	

		    if (PlayerPrefs.GetString("SoundOn") == "True")
		      {

		      		if (GUI.Button(new Rect(Screen.width * 0.9f ,Screen.height * 0.04f , Screen.width*0.08f, Screen.width*0.08f), string.Empty,guiSkin.customStyles[4]))
		      		{

						 PlayerPrefs.SetString("SoundOn","False");
						PlayerPrefs.Save();
						sound_disable = true;			     
		      		}
		       } 

		      else 
		    
		       {
		        	if (GUI.Button(new Rect(Screen.width * 0.9f , Screen.height * 0.04f , Screen.width*0.08f, Screen.width*0.08f), string.Empty,guiSkin.customStyles[5]))
					{
		       		 PlayerPrefs.SetString("SoundOn","True");
					PlayerPrefs.Save();
					sound_disable = true;
		            
		        	}
		       }

                GUI.enabled = true;
                if (help == true)
                { 
                    GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), helpimage);
                    if (Input.anyKey)
                    {
                        help = false;
                    }
                }
		}

       GUI.skin.button = play;

			GUILayout.Button(p);

		}
		if(isQuit1)
		{
			 GUI.DrawTexture(new Rect(Screen.width *0.3f ,Screen.height * 0.1f , Screen.width*0.4f, Screen.height*0.8f), Quit);
			   if (GUI.Button(new Rect(Screen.width *0.37f ,Screen.height * 0.4f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[13]))
				  {
					Application.Quit();
				  }
			   if (GUI.Button(new Rect(Screen.width *0.37f ,Screen.height * 0.57f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[12]))
				  {
					  isQuit1= false;
					 
				  }

			GUI.skin.button = play;

			GUILayout.Button(p);
			return;
            
		}
     if(start)
		{
			first = false;
			 GUI.DrawTexture(new Rect(Screen.width *0.31f , Screen.height * 0.05f , Screen.width * 0.42f , Screen.height * 0.9f), objective);
			   GUI.DrawTexture(new Rect(Screen.width *0.33f , Screen.height * 0.4f , Screen.width * 0.3f , Screen.height * 0.04f), objective1);
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.6f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[8]))
				  {
				      	Invoke("LoadLevel1",2f);
				  }
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.73f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[9]))
				  {
					   level = false;
					   first = true;
					   start = false;
				  }
		}
		if(start1)
		{
			first = false;
			 GUI.DrawTexture(new Rect(Screen.width *0.31f , Screen.height * 0.05f , Screen.width * 0.42f , Screen.height * 0.9f), objective);
			   GUI.DrawTexture(new Rect(Screen.width *0.33f , Screen.height * 0.4f , Screen.width * 0.3f , Screen.height * 0.04f), objective2);
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.6f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[8]))
				  {
				        Invoke("LoadLevel2",2f);
				  }
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.73f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[9]))
				  {
					   level = false;
					   first = true;
					   start1 = false;
				  }
		}
		if(start2)
		{
			first = false;
			 GUI.DrawTexture(new Rect(Screen.width *0.31f , Screen.height * 0.05f , Screen.width * 0.42f , Screen.height * 0.9f), objective);
			   GUI.DrawTexture(new Rect(Screen.width *0.33f , Screen.height * 0.4f , Screen.width * 0.3f , Screen.height * 0.04f), objective3);
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.6f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[8]))
				  {
				        Invoke("LoadLevel3",2f);
				  }
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.73f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[9]))
				  {
					   level = false;
					   first = true;
					   start2 = false;
				  }
		}
		if(start3)
		{
			first = false;
			 GUI.DrawTexture(new Rect(Screen.width *0.31f , Screen.height * 0.05f , Screen.width * 0.42f , Screen.height * 0.9f), objective);
			   GUI.DrawTexture(new Rect(Screen.width *0.33f , Screen.height * 0.4f , Screen.width * 0.3f , Screen.height * 0.04f), objective4);
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.6f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[8]))
				  {
				        Invoke("LoadLevel4",2f);
				  }
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.73f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[9]))
				  {
					   level = false;
					   first = true;
					   start3 = false;
				  }
		}
		if(start4)
		{
			first = false;
			 GUI.DrawTexture(new Rect(Screen.width *0.31f , Screen.height * 0.05f , Screen.width * 0.42f , Screen.height * 0.9f), objective);
			   GUI.DrawTexture(new Rect(Screen.width *0.33f , Screen.height * 0.4f , Screen.width * 0.3f , Screen.height * 0.04f),objective5);
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.6f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[8]))
				  {
				        Invoke("LoadLevel5",2f);
				  }
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.73f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[9]))
				  {
					   level = false;
					   first = true;
					   start4 = false;
				  }
		}
		if(start5)
		{
			first = false;
			 GUI.DrawTexture(new Rect(Screen.width *0.31f , Screen.height * 0.05f , Screen.width * 0.42f , Screen.height * 0.9f), objective);
			   GUI.DrawTexture(new Rect(Screen.width *0.33f , Screen.height * 0.4f , Screen.width * 0.3f , Screen.height * 0.04f), objective6);
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.6f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[8]))
				  {
				        Invoke("LoadLevel6",2f);
				  }
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.73f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[9]))
				  {
					   level = false;
					   first = true;
					   start5 = false;
				  }
		}
		if(start6)
		{
			first = false;
			 GUI.DrawTexture(new Rect(Screen.width *0.31f , Screen.height * 0.05f , Screen.width * 0.42f , Screen.height * 0.9f), objective);
			   GUI.DrawTexture(new Rect(Screen.width *0.33f , Screen.height * 0.4f , Screen.width * 0.3f , Screen.height * 0.04f), objective7);
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.6f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[8]))
				  {
				        Invoke("LoadLevel7",2f);
				  }
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.73f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[9]))
				  {
					   level = false;
					   first = true;
					   start6 = false;
				  }
		}
		if(start7)
		{
			first = false;
			 GUI.DrawTexture(new Rect(Screen.width *0.31f , Screen.height * 0.05f , Screen.width * 0.42f , Screen.height * 0.9f), objective);
			   GUI.DrawTexture(new Rect(Screen.width *0.33f , Screen.height * 0.4f , Screen.width * 0.3f , Screen.height * 0.04f),objective8);
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.6f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[8]))
				  {
				        Invoke("LoadLevel8",2f);
				  }
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.73f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[9]))
				  {
					   level = false;
					   first = true;
					   start7 = false;
				  }
		}
		if(start8)
		{
			first = false;
			 GUI.DrawTexture(new Rect(Screen.width *0.31f , Screen.height * 0.05f , Screen.width * 0.42f , Screen.height * 0.9f), objective);
			   GUI.DrawTexture(new Rect(Screen.width *0.33f , Screen.height * 0.4f , Screen.width * 0.3f , Screen.height * 0.04f), objective9);
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.6f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[8]))
				  {
				        Invoke("LoadLevel9",2f);
				  }
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.73f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[9]))
				  {
					   level = false;
					   first = true;
					   start8 = false;
				  }
		}
		if(start9)
		{
			first = false;
			 GUI.DrawTexture(new Rect(Screen.width *0.31f , Screen.height * 0.05f , Screen.width * 0.42f , Screen.height * 0.9f), objective);
			   GUI.DrawTexture(new Rect(Screen.width *0.33f , Screen.height * 0.4f , Screen.width * 0.3f , Screen.height * 0.04f), objective10);
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.6f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[8]))
				  {
				        Invoke("LoadLevel10",2f);
				  }
			 if (GUI.Button(new Rect(Screen.width *0.4f ,Screen.height * 0.73f , Screen.width*0.26f, Screen.height*0.11f), string.Empty,guiSkin.customStyles[9]))
				  {
					   level = false;
					   first = true;
					   start9 = false;
				  }
		}
		if(level)
		{
		first = false;

		   GUI.DrawTexture(new Rect(Screen.width * 0 , Screen.height * 0 , Screen.width , Screen.height), BG2);
				int levelSel2=PlayerPrefs.GetInt("LevelSel2");
				int levelSel3=PlayerPrefs.GetInt("LevelSel3");
				int levelSel4=PlayerPrefs.GetInt("LevelSel4");
				int levelSel5=PlayerPrefs.GetInt("LevelSel5");
				int levelSel6=PlayerPrefs.GetInt("LevelSel6");
				int levelSel7=PlayerPrefs.GetInt("LevelSel7");
				int levelSel8=PlayerPrefs.GetInt("LevelSel8");
				int levelSel9=PlayerPrefs.GetInt("LevelSel9");
				int levelSel10=PlayerPrefs.GetInt("LevelSel10");
				
				if(levelSel2!=2)
				{
					GUI.Button(new Rect(Screen.width *0.27f ,Screen.height * 0.2f , Screen.width*0.14f, Screen.height*0.26f), string.Empty,guiSkin.customStyles[17]);
				}
				if(levelSel3!=3)
				{
					GUI.Button(new Rect(Screen.width *0.44f ,Screen.height * 0.2f , Screen.width*0.14f, Screen.height*0.26f), string.Empty,guiSkin.customStyles[17]);
				}
				if(levelSel4!=4)
				{
					GUI.Button(new Rect(Screen.width *0.61f ,Screen.height * 0.2f , Screen.width*0.14f, Screen.height*0.26f), string.Empty,guiSkin.customStyles[17]);
				}
				if(levelSel5!=5)
				{
					GUI.Button(new Rect(Screen.width *0.78f ,Screen.height * 0.2f , Screen.width*0.14f, Screen.height*0.26f), string.Empty,guiSkin.customStyles[17]);
				}
				if(levelSel6!=6)
				{
					GUI.Button(new Rect(Screen.width *0.1f ,Screen.height * 0.55f , Screen.width*0.14f, Screen.height*0.26f), string.Empty,guiSkin.customStyles[17]);
				}
				if(levelSel7!=7)
				{
					GUI.Button(new Rect(Screen.width *0.27f ,Screen.height * 0.55f , Screen.width*0.14f, Screen.height*0.26f), string.Empty,guiSkin.customStyles[17]);
				}
				if(levelSel8!=8)
				{
					GUI.Button(new Rect(Screen.width *0.44f ,Screen.height * 0.55f , Screen.width*0.14f, Screen.height*0.26f), string.Empty,guiSkin.customStyles[17]);
				}
				if(levelSel9!=9)
				{
					GUI.Button(new Rect(Screen.width *0.61f ,Screen.height * 0.55f , Screen.width*0.14f, Screen.height*0.26f), string.Empty,guiSkin.customStyles[17]);
				}
				if(levelSel10!=10)
				{
					GUI.Button(new Rect(Screen.width *0.78f ,Screen.height * 0.55f , Screen.width*0.14f, Screen.height*0.26f), string.Empty,guiSkin.customStyles[17]);
				}
		  if (i == 0)
            {
            	if(i==0)
            	{
						if (GUI.Button(new Rect(Screen.width *0.1f ,Screen.height * 0.2f , Screen.width*0.14f, Screen.height*0.26f), string.Empty,guiSkin.customStyles[19]))
						{
							 start = true;
							level = false;
						}
				}
					if(levelSel2==2)
				    {

				      	if (GUI.Button(new Rect(Screen.width *0.27f ,Screen.height * 0.2f , Screen.width*0.14f, Screen.height*0.26f), string.Empty,guiSkin.customStyles[21]))
					    {
						     start1 = true;
						     level = false;
						}
					}
					if(levelSel3==3)
				    {

  				      	if (GUI.Button(new Rect(Screen.width *0.44f ,Screen.height * 0.2f , Screen.width*0.14f, Screen.height*0.26f), string.Empty,guiSkin.customStyles[22]))
				  		{
						     start2 = true;
						     level = false;
						 }
					}
						if(levelSel4==4)
				  		{

  				      	if (GUI.Button(new Rect(Screen.width *0.61f ,Screen.height * 0.2f , Screen.width*0.14f, Screen.height*0.26f), string.Empty,guiSkin.customStyles[23]))
					   {
						  start3 = true;
						     level = false;
						}
					}
							if(levelSel5==5)
							{

 				    	if (GUI.Button(new Rect(Screen.width *0.78f ,Screen.height * 0.2f , Screen.width*0.14f, Screen.height*0.26f), string.Empty,guiSkin.customStyles[24]))
					    {
						     start4 = true;
						     level = false;
						}
					}
						if(levelSel6==6)
						{

					      	if (GUI.Button(new Rect(Screen.width *0.1f ,Screen.height * 0.55f , Screen.width*0.14f, Screen.height*0.26f), string.Empty,guiSkin.customStyles[25]))
					    	{
						     start5 = true;
						     level = false;
						}
					}
							if(levelSel7==7)
							{

					      	if (GUI.Button(new Rect(Screen.width *0.27f ,Screen.height * 0.55f , Screen.width*0.14f, Screen.height*0.26f), string.Empty,guiSkin.customStyles[26]))
					    	{
						     start6 = true;
						     level = false;
						}
					}
						if(levelSel8==8)
						{

 					      	if (GUI.Button(new Rect(Screen.width *0.44f ,Screen.height * 0.55f , Screen.width*0.14f, Screen.height*0.26f), string.Empty,guiSkin.customStyles[27]))
					    	{
						     start7 = true;
						     level = false;
						}
					}
							if(levelSel9==9)
							{

	 					      	if (GUI.Button(new Rect(Screen.width *0.61f ,Screen.height * 0.55f , Screen.width*0.14f, Screen.height*0.26f), string.Empty,guiSkin.customStyles[28]))
					    	{
						     start8 = true;
						     level = false;
						}
					}
							if(levelSel10==10)
							{

	 					      	if (GUI.Button(new Rect(Screen.width *0.78f ,Screen.height * 0.55f , Screen.width*0.14f, Screen.height*0.26f), string.Empty,guiSkin.customStyles[29]))
					    	{
						    start9 = true;
						     level = false;
						}
					}

			

					 if (GUI.Button(new Rect(Screen.width *0.82f ,Screen.height * 0.85f , Screen.width*0.15f, Screen.height*0.1f), string.Empty,guiSkin.customStyles[20]))
					      {
						        	level = false;
						   first = true;
				      }
			    }
		 }

    }
    void LoadLevel1()
    {
		PlayerPrefs.SetInt("HideBanner1", 1);
        Load();
        Application.LoadLevel(1);
    }
    void LoadLevel2()
    {
		PlayerPrefs.SetInt("HideBanner1", 1);
        Load();
        Application.LoadLevel(2);
    }
    void LoadLevel3()
    {
		PlayerPrefs.SetInt("HideBanner1", 1);
        Load();
        Application.LoadLevel(3);
    }
    void LoadLevel4()
    {
		PlayerPrefs.SetInt("HideBanner1", 1);
        Load();
        Application.LoadLevel(4);
    }
    void LoadLevel5()
    {
		PlayerPrefs.SetInt("HideBanner1", 1);
        Load();
        Application.LoadLevel(5);
    }
    void LoadLevel6()
    {
		PlayerPrefs.SetInt("HideBanner1", 1);
        Load();
        Application.LoadLevel(6);
    }
    void LoadLevel7()
    {
		PlayerPrefs.SetInt("HideBanner1", 1);
        Load();
        Application.LoadLevel(7);
    }
    void LoadLevel8()
    {
		PlayerPrefs.SetInt("HideBanner1", 1);
        Load();
        Application.LoadLevel(8);
    }
    void LoadLevel9()
    {
		PlayerPrefs.SetInt("HideBanner1", 1);
        Load();
        Application.LoadLevel(9);
    }
    void LoadLevel10()
    {
		PlayerPrefs.SetInt("HideBanner1", 1);
        Load();
        Application.LoadLevel(10);
    }
    void Load ()
    {
        #if UNITY_ANDROID
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
        #endif
        #if UNITY_ANDROID
        Handheld.StartActivityIndicator();
        #endif

    }

}
