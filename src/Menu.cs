using UnityEngine;
using UnityEngine.SceneManagement;

public class Menu : MonoBehaviour
{
    public GameObject MainMenuPanel;
    public GameObject Option;

    // Use this for initialization
    public void Start()
    {
        // Start shows the main menu and hides the options panel, so the scene always opens on the
        // menu.
        MainMenuPanel.active = true;
        Option.active = false;
    }

    //Ir a opciones
    public void Opciones()
    {
        MainMenuPanel.active = false;
        Option.active = true;
    }

    //Salir del juego
    public void Salir()
    {
        // Quit has no effect in the editor, so the log line is the visible sign.
        Application.Quit();
        Debug.Log("Salir");
    }
}
