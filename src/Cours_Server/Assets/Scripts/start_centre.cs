/*
 * A single handler that loads centre1, the same scene that start.Centre loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class start_centre : MonoBehaviour
{
    public void START()
    {
        SceneManager.LoadScene("centre1");
    }
}
