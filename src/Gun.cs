/*
 * Spawns a bullet at the fire point and kicks it along that point's local up axis.
 */
using UnityEngine;

public class Gun : MonoBehaviour
{
    public GameObject bulletprefab;
    public Transform firePoint;
    public float fireForce;
    
    public void Fire()
    {
        GameObject bullet = Instantiate(bulletprefab, firePoint.position, firePoint.rotation);
        Rigidbody2D rb = bullet.GetComponent<Rigidbody2D>();
        // An impulse changes velocity at once by fireForce divided by the bullet's mass.
        rb.AddForce(firePoint.up * fireForce, ForceMode2D.Impulse);
    }
}
