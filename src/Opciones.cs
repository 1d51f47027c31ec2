/*
 * Button handlers that each set the global quality level to one named preset; the change applies
 * to the whole application rather than to this object.
 */
using UnityEngine;


public class Opciones : MonoBehaviour
{


    public void Fantastic () {

        QualitySettings.currentLevel = QualityLevel.Fantastic;

    }

    public void Good()
    {

        QualitySettings.currentLevel = QualityLevel.Good;

    }

    public void Fastest()
    {

        QualitySettings.currentLevel = QualityLevel.Fastest;


    }

    public void Fast()
    {

        QualitySettings.currentLevel = QualityLevel.Fast;

    }

    public void Simple()
    {

        QualitySettings.currentLevel = QualityLevel.Simple;

    }

    public void Beautiful()
    {

        QualitySettings.currentLevel = QualityLevel.Beautiful;

    }
}
