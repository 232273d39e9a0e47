/*
 * Blinks a halo every second; when a bus hits it, launches the bus, spawns an explosion and plays
 * slow motion before reporting level failure and hiding itself.
 */
using UnityEngine;
using System.Collections;

public class MineBomb : MonoBehaviour {

    public GameObject halo;
    public GameObject Expolision;

    Rigidbody _playerRig;

	// Use this for initialization
	void Start () {

        StartCoroutine(blinkBomb());
        
	}
	
	// Update is called once per frame
	void Update () {
        
	}



    IEnumerator blinkBomb()
    {
        while (true)
        {
            // WaitForSeconds follows scaled time, so the blink slows during the slow-motion
            // sequence.
            yield return new WaitForSeconds(1);
            halo.SetActive(!halo.activeSelf);

        }

    }


    void OnCollisionEnter(Collision collision)
    {



        if (collision.gameObject.GetComponent<BusController>())
        {

            _playerRig = collision.gameObject.GetComponent<Rigidbody>();
            _playerRig.AddForceAtPosition(new Vector3(0, 800000, 0), collision.contacts[0].point);


            collision.gameObject.GetComponent<BusController>().setFlame();

            collision.gameObject.GetComponent<RCCCarControllerV2>().enabled = false;


            Instantiate(Expolision, collision.contacts[0].point, Expolision.transform.localRotation);


            // Turning off this collider stops it from raising further collision callbacks, so the
            // blast is not repeated.
            gameObject.GetComponent<SphereCollider>().enabled = false;


            StartCoroutine(SlowMotion());

        }


    }



    IEnumerator SlowMotion()
    {

        Time.timeScale = 0.1f;

        // These waits follow scaled time: 0.2 s at scale 0.1 lasts about 2 real seconds, and 2 s
        // at scale 1.5 about 1.3.
        yield return new WaitForSeconds(0.2f);

        Time.timeScale = 1.5f;

        yield return new WaitForSeconds(2);
        
        Time.timeScale = 1;
        EventRelay.eventRelay(EventRelay.GameState.LeveFailed, this);
        

        // Deactivating the object also stops its running coroutines, ending the blink loop.
        gameObject.SetActive(false);
        

    }




}
