/*
 * Shows a Connect button that sends a message to the components on this object, and logs when the
 * connect or disconnect handlers are called.
 */
using UnityEngine;

[System.Serializable]
public class JSUseExample : MonoBehaviour
{
    public virtual void OnGUI()
    {
        if (GUI.Button(new Rect(10, 70, 200, 70), "Connect"))
            gameObject.SendMessage("ConnectToPlaySertivce");
    }

    public virtual void PlayerConnectd()
    {
        Debug.Log("Player Connected Event received");
    }

    public virtual void PlayerDisconected()
    {
        Debug.Log("Player Disconected Event received");
    }

    public virtual void Main()
    {
    }

}
