// Stand-in for the Play services sign-in plugin.
using UnityEngine;

public class PlayService : MonoBehaviour
{
    public bool signInRefused;
    public void ConnectToPlaySertivce() => gameObject.SendMessage(signInRefused ? "PlayerDisconected" : "PlayerConnectd");
}
