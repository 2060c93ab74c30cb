/*
 * Loads the startv2 scene as soon as the slider's value goes above 4.8.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class sliderbacktobegin : MonoBehaviour
{
    public Slider slider;

    void Start()
    {
        // If no slider is assigned in the Inspector, it falls back to a Slider on the same
        // GameObject.
        if (slider == null)
        {
            slider = GetComponent<Slider>();
        }
        
    }

    void Update()
    {
        // Checked every frame; a slider whose maximum is 4.8 or lower never triggers the load.
        if (slider.value > 4.8f)
        {
            SceneManager.LoadScene("startv2");
        }
    }
}
