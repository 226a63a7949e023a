/*
 * On start, disposes the MVCCharge singleton, then loads MainScene again.
 */
using UnityEngine;
using teltabex.mvc;

public class Reload : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        MVCCharge.Instance.dispose();
        Application.LoadLevel("MainScene");
    }
}
