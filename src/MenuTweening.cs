/*
 * Plays a menu intro with iTween: OnEnable shrinks the two titles to zero, then Start grows them
 * and the ball, slides the ball in, and moves the buttons in on staggered delays.
 */
using UnityEngine;

public class MenuTweening : MonoBehaviour
{

    public GameObject amazing, basketball, ball, shareBtn;
    public GameObject[] mainButtons;


    // Use this for initialization
    void Start()
    {
        MenuTween();
    }

    void OnEnable()
    {
        // OnEnable runs before Start, so the titles begin hidden until MenuTween scales them to 1.
        amazing.transform.localScale = new Vector3(0, 0, 0);
        basketball.transform.localScale = new Vector3(0, 0, 0);
    }

    void MenuTween()
    {

        iTween.ScaleTo(amazing.gameObject, iTween.Hash("x", 1, "y", 1, "time", 1,
            "delay", 0.4, "easetype", iTween.EaseType.easeOutBack));

        iTween.ScaleTo(basketball.gameObject, iTween.Hash("x", 1, "y", 1, "time", 1,
            "delay", 0.6, "easetype", iTween.EaseType.easeOutBack));

        iTween.ScaleTo(ball.gameObject, iTween.Hash("x", 1, "y", 1,
            "time", 0.5, "delay", 0.8, "islocal", true, "easetype", iTween.EaseType.linear));
        // The move begins at 1 s, while the ball's scale-up (0.8 s to 1.3 s) is still running.
        iTween.MoveTo(ball.gameObject, iTween.Hash("x", -308, "y", 107, "time", 0.5,
            "delay", 1, "islocal", true, "easetype", iTween.EaseType.linear));

        // Each button starts 0.2 s after the previous one; three buttons get delays of 1.8, 2.0
        // and 2.2 s.
        for (int i = 0; i < mainButtons.Length; i++)
            iTween.MoveTo(mainButtons[i], iTween.Hash("x", 0, "time", 0.6,
                "delay", 1.8 + i * 0.2, "islocal", true, "easetype", iTween.EaseType.easeOutBack));

        iTween.MoveTo(shareBtn.gameObject, iTween.Hash("x", 306, "time", 0.5,
            "delay", 3, "islocal", true, "easetype", iTween.EaseType.easeOutBack));
    }

    // Update is called once per frame
    void Update()
    {
    }
}
