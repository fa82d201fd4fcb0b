/*
 * Counts survival time each frame until EndGame is called. It then shows the game-over text, saves
 * a new best time in PlayerPrefs, and reloads the scene when R is pressed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameManager : MonoBehaviour
{
    public GameObject GameOverText_;
    public Text TimeText_;
    public Text RecordText_;

    private float SurviveTime_;
    private bool isGameover_;
    private void Start()
    {
        isGameover_ = false;
        SurviveTime_ = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (false == isGameover_)
        {
            SurviveTime_ += Time.deltaTime;
            // The shown time is cut to whole seconds, so 12.9 shows as 12.
            TimeText_.text = "Time : " + (int)SurviveTime_;

            float r = Mathf.Clamp((TimeText_.color.r + 0.1f) / 255f, 0f, 1f);
            TimeText_.color = new Color(r, 1f, 1f);
        }
        else
        {
            if (Input.GetKeyDown(KeyCode.R))
            {
                SceneManager.LoadScene("SampleScene");
            }
        }
    }

    public void EndGame()
    {
        isGameover_ = true;
        GameOverText_.SetActive(true);

        // 최상위 점수 기록
        float BestTime = PlayerPrefs.GetFloat("BestTime");
        // GetFloat gives 0 when no BestTime is stored, so any first run with positive time becomes
        // the record.
        if (SurviveTime_ > BestTime)
        {
            BestTime = SurviveTime_;
            PlayerPrefs.SetFloat("BestTime", BestTime);
        }
        RecordText_.text = "Best Time : " + (int)BestTime;
    }
}
