/*
 * Picks one of four trucks from CarSelection.Car_No at start, then checks that truck's yaw
 * whenever a collider enters this trigger. A yaw strictly between AngleGT and AngleLT shows Green,
 * adds 20 xp, saves it to PlayerPrefs and deactivates this object; any other yaw shows ultajabhai
 * for one second.
 */
using UnityEngine;
using System.Collections;

public class Path_Reverse : MonoBehaviour
{
  
    public GameObject Green;
   public int xp;
    public GameObject truck;
    public GameObject truck1, truck2, truck3, truck4;
    public GameObject ultajabhai;
    public float AngleGT, AngleLT;
  

    // Use this for initialization
    void Start()
    {
       
            // Car_No values other than 1 to 4 fall back to truck1.
            if (CarSelection.Car_No == 1)
            {
                truck = truck1;

            }
            else if (CarSelection.Car_No == 2)
            {
                truck = truck2;

            }
            else if (CarSelection.Car_No == 3)
            {
                truck = truck3;

            }
            else if (CarSelection.Car_No == 4)
            {
                truck = truck4;


            }
            else
            {
                truck = truck1;
            }
            
            
       

    }

    void OnTriggerEnter(Collider other)
    {



        // eulerAngles.y lies from 0 to 360 and both bounds are exclusive, so AngleGT 80 and
        // AngleLT 100 accept 90 but reject 100.
        if (truck.transform.rotation.eulerAngles.y < AngleLT && truck.transform.rotation.eulerAngles.y > AngleGT)
        {
                print("if ki condition mai aaya");
                Green.SetActive(true);
                Constants.xp += 20;
                xp = Constants.xp;
                PlayerPrefs.SetInt("xp", xp);
                PlayerPrefs.Save();
                // Deactivating this object keeps later trigger entries from awarding the xp again.
                gameObject.SetActive(false);




        }

        else
        {
            print("Else ki condition mai ku aya?");
            StartCoroutine(ShowUltajabhai());
           
        }
    }
    /// <summary>
    /// Each call hides ultajabhai one second after its own start.
    /// </summary>
    IEnumerator ShowUltajabhai()
    {
        ultajabhai.SetActive(true);
        yield return new WaitForSeconds(1);
        ultajabhai.SetActive(false);
    }
}
