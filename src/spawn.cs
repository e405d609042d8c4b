/*
 * Places a row of up to ten objects at SpawnPoint's height, 2 units apart starting from its x,
 * each one of two prefabs picked at random. New calls Spawn each time the score rises.
 */
using UnityEngine;

public class spawn : MonoBehaviour
{
    public Transform PrefabOne;
    public Transform PrefabTwo;
    public GameObject SpawnPoint;
   public int priv;
    public void Spawn()
    {
        
        System.Random rnd = new System.Random();
        for (int i = 0; i < 10; i++)
        {
            // The upper bound is exclusive, so roll is 1 or 2.
            int roll = rnd.Next(1, 3);
            // A slot is filled only when priv, the roll from the slot before, was 1. For slot 0,
            // priv holds the last roll of the previous call. Example: with priv 2, the rolls 1, 2,
            // 1 fill only slot 1, placing PrefabTwo at SpawnPoint x + 2.
            if (priv == 1)
            {
                switch (roll)
                {
                    case 1:
                        Instantiate(PrefabOne, new Vector3(SpawnPoint.transform.position.x + 2 * i, SpawnPoint.transform.position.y, 0), Quaternion.Euler(0, 0, 0));
                        break;
                    case 2:
                        Instantiate(PrefabTwo, new Vector3(SpawnPoint.transform.position.x + 2 * i, SpawnPoint.transform.position.y, 0), Quaternion.Euler(0, 0, 0));
                        break;
                }

            }
            else
            {
                priv = 1;

            }
            priv = roll;
        }
    }
}
