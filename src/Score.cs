/*
 * Each frame, rewrites damage_text with the current Constants.damage value after a colon prefix.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public Text xp_text;

    public Text damage_text;

    private void Update()
    {
        damage_text.text = " : " + Constants.damage.ToString(); 
    }
}
