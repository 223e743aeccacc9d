using UnityEngine;

public class prefab_call : MonoBehaviour
{
    public GameObject banner;

    // Use this for initialization
    void Start()
    {
        // Spawns a new copy of the assigned banner prefab each time this object starts.
        Instantiate(banner);
    }
}
