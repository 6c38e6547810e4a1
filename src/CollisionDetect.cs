using UnityEngine;
using UnityEngine.UI;//UI element 을 사용하기 위해
using System.Collections.Generic;//LIST를 이용하기 위해
using System.IO;//StreamReader 를 이용하기 위해
using System.IO.Ports;//Code for reading PORT
using System.Threading;//Thread(쓰레드)를 이용하기 위해
using System.Text;//Use for StringBuilder(스트링빌더)
using System.Text.RegularExpressions;//Regular Expression을 이용하기 위해

public partial class CollisionDetect : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Looks up the object by the exact name "SoundEffects"; if none exists or it lacks the
        // component, Start throws and MSState stays null.
        MSState = GameObject.Find("SoundEffects").GetComponent<SoundEffects>();
        // Logs StaticVariables.onlyOnce once per component start, only for tracing.
        print("StaticVariables.onlyOnce : " + StaticVariables.onlyOnce);
    }

    // Update is called once per frame
    void Update()
    {
    }
}
