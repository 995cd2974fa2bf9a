using UnityEngine;

/// <summary>
/// Holds no behaviour; view switching happens in ButtonHandling.ChangeView.
/// </summary>
public class ChangeView : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

}
