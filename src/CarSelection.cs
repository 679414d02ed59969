using UnityEngine;

public class CarSelection : MonoBehaviour
{
    /// <summary>The truck picked on the car-selection screen, 1 to 4.</summary>
    public static int Car_No;
}
