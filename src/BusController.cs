/*
 * setFlame activates the assigned flame object, so flame must be assigned before setFlame is
 * called.
 */
using UnityEngine;

public class BusController : MonoBehaviour {

    public GameObject flame;

    public void setFlame()
    {
        flame.SetActive(true);
    }
}
