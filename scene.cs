#:include */*.cs
#:property WarningLevel=0
// Plays the engine's part: the bus hits the bomb.
using UnityEngine;
var bus = new GameObject("Bus", new Rigidbody(), new RCCCarControllerV2(), new BusController { flame = new GameObject("Flame") });
var bomb = new GameObject("Bomb", new SphereCollider(), new MineBomb { halo = new GameObject("Halo"), Expolision = new GameObject("Explosion") });
bomb.SendMessage("Start");
MonoBehaviour.Play(15);
Hit(new GameObject("Car"));
Hit(bus);
Hit(bus);
while (bomb.activeSelf) MonoBehaviour.Play(1);
void Hit(GameObject by) { if (bomb.GetComponent<SphereCollider>().enabled) bomb.SendMessage("OnCollisionEnter", new Collision(by, new ContactPoint(new Vector3(1, 0, 2)))); }
