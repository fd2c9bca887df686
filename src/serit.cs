using UnityEngine;

public class serit : MonoBehaviour {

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
	/// The finish check runs before lane and sign checks, using the state from earlier triggers.
	/// </summary>
	void OnTriggerEnter (Collider nesne){
	
	//bitis noktasına geldiyse vs.
	

 if(nesne.gameObject.tag == "finish") // bitiş noktası için özel bir tag atamalısın
 {
 // Each of the three signs adds 1 when passed in its lane; re-entering a sign counts again.
 if(point == 3 && seritdurum == "sag")
 {
 finish();
 }
 
 else{ basarisiz(); }

	}	
	
	// seritdurum starts empty, so signs hit before any lane trigger score nothing.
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
 if(seritdurum == "sol" )
 {point += 1; }

    }
 
 if(nesne.gameObject.name == "seritdegis2")
    {
 tabela.texture = solserit; //kontrol listesini tabela olarak gösterme
  if(seritdurum == "sag" )
 {point += 1;  }

    }
	
	if(nesne.gameObject.name == "seritdegis3")
    {
 tabela.texture = sagserit; //kontrol listesini tabela olarak gösterme
 if(seritdurum == "sol" )
 {point += 1;  }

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
