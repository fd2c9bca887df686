/*
 * Entering a trigger named makas1 moves araba three units toward negative z, and entering makas2
 * destroys araba.
 */
using UnityEngine;
using System.Collections;

public class makasmanager : MonoBehaviour {

public GameObject araba;
public GameObject complete;
public GameObject failed;

    void OnTriggerEnter(Collider nesne){


    if (nesne.gameObject.name == "makas1")
	{StartCoroutine(arabagit());}
	if (nesne.gameObject.name == "makas2")
	{Destroy(araba);}



    }
    IEnumerator arabagit(){
	
	Vector3 konum = araba.transform.position;
	konum.z -= 3;

	araba.transform.position= konum;

	// The move happens before this wait, so the wait delays nothing.
	yield return new WaitForSeconds(0.2f);
	
	}
	
    }
