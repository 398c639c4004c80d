/*
 * Runs the title screen. Start caches the AudioSource that both coroutines play the start sound
 * through. The credit and back buttons switch the same three overlay objects on and off together.
 * Both the start and continue paths show a white image, wait two seconds, then load GameScene, and
 * only the start path clears every PlayerPrefs key first.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements; 
using UnityEngine.SceneManagement;


public class TitleManager : MonoBehaviour
{
    //使用するゲームオブジェクトを格納する
    public GameObject ImageGuard; //操作方法説明
    public GameObject ImageCredit; //クレジット表記
    public GameObject ButtonBack; //戻るボタン
    public AudioClip startSE;	//スタート音
    AudioSource titleAudio;
    public GameObject imageWhite; //全面白

    // Use this for initialization
    void Start () {
        // Must run before either coroutine, since both call PlayOneShot on this cached reference.
        titleAudio = gameObject.GetComponent<AudioSource>();
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    // このタイトルをゲーム開始へシーン移動する
    public void PushStartButton() {
        //コルーチンメソッドの起動
        StartCoroutine("PushStart");
    }

    // Continueボタンで前回終了した箇所から開始する
    public void PushContinueButton()
    {
        //コルーチンメソッドの起動
        StartCoroutine("PushContinue");
    }

    // このタイトルにクレジットをのせるボタン
    public void PushButtonCredit()
    {
        ImageGuard.SetActive(true);
        ImageCredit.SetActive(true);
        ButtonBack.SetActive(true);
    }

    // このボタンで戻る
    public void PushButtonBack()
    {
        ImageGuard.SetActive(false);
        ImageCredit.SetActive(false);
        ButtonBack.SetActive(false);
    }

    IEnumerator PushStart()
    {
        titleAudio.PlayOneShot(startSE);
        imageWhite.SetActive(true);
        // WaitForSeconds uses scaled time, so a time scale of zero would hold the scene change
        // here indefinitely.
        yield return new WaitForSeconds(2);

        //保存データを全て削除する
        PlayerPrefs.DeleteAll();

        SceneManager.LoadScene("GameScene");
    }

    IEnumerator PushContinue()
    {
        titleAudio.PlayOneShot(startSE);
        imageWhite.SetActive(true);
        yield return new WaitForSeconds(2);

        SceneManager.LoadScene("GameScene");
    }
}
