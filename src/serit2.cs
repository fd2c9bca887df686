using UnityEngine;

public class serit2 : MonoBehaviour {

 public AudioSource audio1;
 public int point =0;
 public Texture2D sagserit ;
 public Texture2D solserit ;
 public GUITexture tabela;
 public string seritdurum;
 public GameObject complete;
 public GameObject failed;
 public GameObject completeturk;
 public GameObject failedturk;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	
	}
	
	/// <summary>
	/// Signs must be passed in order, odd ones in lane sol and even ones in lane sag; a wrong lane
	/// fails at once.
	/// </summary>
	void OnTriggerEnter (Collider nesne){
	
	//bitis noktasına geldiyse vs.
	

 if(nesne.gameObject.tag == "finish") // bitiş noktası için özel bir tag atamalısın
 {
 // point holds the last sign passed, so it is 6 only after seritdegis6 was passed in lane sag.
 if(point == 6 && seritdurum == "sol")
 {
 finish();
 }
 
 else{ basarisiz(); }

	}	
	
	if(nesne.gameObject.tag == "solserit")
 {
 seritdurum = "sol";
 }
 if(nesne.gameObject.tag == "sagserit")
 {
 seritdurum = "sag";
 }
 if(nesne.gameObject.name == "seritdegis1") // tabela1 ile çarptıysa yapılacak işlemler 
    {
 tabela.texture = sagserit; //kontrol listesini tabela olarak gösterme
 // Only seritdegis1 does not fail on a wrong lane; it just leaves point unchanged.
 if(seritdurum == "sol" )
 {point = 1;  }

    }
 
 if(nesne.gameObject.name == "seritdegis2")
    {
 tabela.texture = solserit; //kontrol listesini tabela olarak gösterme
  // Assignment rather than increment: re-hitting a sign never raises point past its number.
  if(seritdurum == "sag" )
 {point = 2;  }
  else{basarisiz();}

    }
	
	if(nesne.gameObject.name == "seritdegis3")
    {
 tabela.texture = sagserit; //kontrol listesini tabela olarak gösterme
 if(seritdurum == "sol" )
 {point = 3;  }
 else{basarisiz();}

    }	
	
	if(nesne.gameObject.name == "seritdegis4")
    {
 tabela.texture = solserit; //kontrol listesini tabela olarak gösterme
 if(seritdurum == "sag" )
 {point = 4;  }
 else{basarisiz();}

    }	
	
	if(nesne.gameObject.name == "seritdegis5")
    {
 tabela.texture = sagserit; //kontrol listesini tabela olarak gösterme
 if(seritdurum == "sol" )
 {point = 5;  }
 else{basarisiz();}

    }	
	
	if(nesne.gameObject.name == "seritdegis6")
    {
 tabela.texture = solserit; //kontrol listesini tabela olarak gösterme
 if(seritdurum == "sag" )
 {point = 6;  }
 else{basarisiz();}

    }	

	}
	void finish (){
	
	if(PlayerPrefs.GetInt ("dil") == 2){
		
			complete.active = true;
	}
	else{
		
			completeturk.active = true;
	}
		// Kinematic stops physics forces from moving the car after the result.
		rigidbody.isKinematic = true;
		audio1.Play();
		
} 

	void basarisiz (){

	if(PlayerPrefs.GetInt ("dil") == 2){
		
		failed.active = true;
	}
	else{
		
		failedturk.active = true;
	}
		rigidbody.isKinematic = true;
		
	
		}
}
