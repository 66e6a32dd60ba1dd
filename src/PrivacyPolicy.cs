using UnityEngine;


public class PrivacyPolicy : MonoBehaviour
{
    public GameObject Policy;
    int Triger;

    // Start is called before the first frame update
    void Start()
    {
        // Defaults to 0, so the notice shows on the first run.
        Triger=PlayerPrefs.GetInt("Triger",0);
    }

    // Update is called once per frame
    void Update()
    {
        // Only a count of exactly 1 destroys the notice.
        if(Triger==1){
            Destroy(Policy);
        }
    }


    public void Show_Hide(){
        Triger=Triger + 1;
        PlayerPrefs.SetInt("Triger",Triger);
    }


}
