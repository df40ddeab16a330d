/*
 * Each frame, pushes the enemy's Rigidbody2D toward the player with a force proportional to their
 * separation.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;
using Random = UnityEngine.Random;

public class AIChace : MonoBehaviour
{
    public GameObject Player;
    public string triggeringItemTag;
    public int range;
    public float speed;
    

    void Update()
    {
        // range picks a multiplier on the offset: 1 gives 2, 2 gives 1.5, 3 gives 1 and 4 gives
        // 0.25; any other value applies no force.
        if (range == 1)
        {
            // The Vector3 difference becomes a Vector2 by dropping z, so its length grows with
            // distance; a player 3 units to the right with range 2 gets a force of (4.5, 0).
            Vector2 direction = Player.transform.position - transform.position;

            GetComponent<Rigidbody2D>().AddForce(2*direction);
        }
        else if  (range == 2)
        {
            Vector2 direction = (Player.transform.position - transform.position);

            GetComponent<Rigidbody2D>().AddForce(1.5f*direction);
        }
        else if  (range == 3)
        {
            Vector2 direction = (Player.transform.position - transform.position);

            GetComponent<Rigidbody2D>().AddForce(1f*direction);
        }
        else if (range == 4)
        {
            Vector2 direction = Player.transform.position - transform.position;

            GetComponent<Rigidbody2D>().AddForce(0.25f*direction);
        }
    }
}
