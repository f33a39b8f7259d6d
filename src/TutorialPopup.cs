/*
 * Runs a step-by-step tutorial popup by switching which picture, text and done objects are active.
 * Each Next method hides one step's objects and shows the next step's, using the same index across
 * the three arrays. Close hides the popup's backdrop and root object, and OpenPage opens a fixed
 * web page.
 */
using UnityEngine;
using UnityEngine.UI;

public class TutorialPopup : MonoBehaviour
{
    [SerializeField]
    private Image background;

    [SerializeField]
    private RectTransform uiContainer;

    /// <summary>
    /// These three arrays run in parallel, so index n holds the picture, text and done object for
    /// step n. Indices up to 3 are used, so each array needs at least four entries or the step
    /// methods throw IndexOutOfRangeException.
    /// </summary>
    public GameObject[] TutorialsPic;
    public GameObject[] TutorialsText;
    public GameObject[] Done;
    public GameObject Background;
    public GameObject TutorialUi;

    /// <summary>
    /// Moves from step 0 to step 1 by hiding index 0 and showing index 1 in all three arrays.
    /// </summary>
    public void Next01()
    {

        TutorialsPic[0].gameObject.SetActive(false);
        TutorialsText[0].gameObject.SetActive(false);
        TutorialsPic[1].gameObject.SetActive(true);
        TutorialsText[1].gameObject.SetActive(true);
        Done[0].gameObject.SetActive(false);
        Done[1].gameObject.SetActive(true);

    }

    public void Next02()
    {

        TutorialsPic[0].gameObject.SetActive(false);
        TutorialsText[0].gameObject.SetActive(false);
        TutorialsPic[1].gameObject.SetActive(true);
        TutorialsText[1].gameObject.SetActive(true);
        Done[0].gameObject.SetActive(false);
        Done[1].gameObject.SetActive(true);

    }

    /// <summary>
    /// Moves from step 1 to step 2 in the same way. Nothing checks that step 1 is the one showing,
    /// so calling the methods out of order can leave two steps visible.
    /// </summary>
    public void Next03()
    {

        TutorialsPic[1].gameObject.SetActive(false);
        TutorialsText[1].gameObject.SetActive(false);
        TutorialsPic[2].gameObject.SetActive(true);
        TutorialsText[2].gameObject.SetActive(true);
        Done[1].gameObject.SetActive(false);
        Done[2].gameObject.SetActive(true);

    }

    public void Next04()
    {

        TutorialsPic[2].gameObject.SetActive(false);
        TutorialsText[2].gameObject.SetActive(false);
        TutorialsPic[3].gameObject.SetActive(true);
        TutorialsText[3].gameObject.SetActive(true);
        Done[2].gameObject.SetActive(false);
        Done[3].gameObject.SetActive(true);

    }

    /// <summary>
    /// Moves only the text and done objects from step 0 to step 1, and leaves the pictures as they
    /// were.
    /// </summary>
    public void Next05()
    {
        TutorialsText[0].gameObject.SetActive(false);
        TutorialsText[1].gameObject.SetActive(true);
        Done[0].gameObject.SetActive(false);
        Done[1].gameObject.SetActive(true);

    }

    /// <summary>
    /// Only the two root objects are hidden, and each step object keeps its active state, so
    /// showing them again brings back whichever step was last active.
    /// </summary>
    public void Close()
    {
        Background.gameObject.SetActive(false);
        TutorialUi.gameObject.SetActive(false);
    }

    public void OpenPage()
    {
        // Application.OpenURL passes the fixed address to the platform's default handler and does
        // not change any popup state.
        Application.OpenURL("https://www.instagram.com/samplestudio_official/");
    }
}
