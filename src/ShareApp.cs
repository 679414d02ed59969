/*
 * Opens the Android share sheet from Unity with a plain-text subject and body, building an Intent
 * through JNI wrappers and launching it from the current Unity activity.
 */
using UnityEngine;
public class ShareApp : MonoBehaviour
{
    string subject = "CALLEVEL Parking Training School";
    string body = "https://play.google.com/store/apps/details?id=com.Driving.School";
    
    public void shareText()
    {
        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intentObj = new AndroidJavaObject("android.content.Intent");
        // The Intent constants are read from the Java class at runtime, and setAction and putExtra
        // return the Intent, so the calls are typed as AndroidJavaObject.
        intentObj.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
        intentObj.Call<AndroidJavaObject>("setType", "text/plain");
        intentObj.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
        intentObj.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
        // startActivity is called on UnityPlayer.currentActivity, the running Activity, and these
        // wrappers need an Android runtime.
        AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
        currentActivity.Call("startActivity", intentObj);
    }

}
