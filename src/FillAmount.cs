/*
 * Grows the attached Image's fill by FillAmountValue after each short wait while enabled, then
 * empties it one second after it fills, looping forever.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FillAmount : MonoBehaviour
{
    public float FillAmountValue;

    // OnEnable is called each time the object becomes enabled
    void OnEnable()
    {
   
        StartCoroutine("_FillAmount");

    }

    // Update is called once per frame
    void Update()
    {
        
    }


    
    IEnumerator _FillAmount()
    {
        Debug.Log("Inside coroutine");
        while (true)
        {
            // Resumes at most once per frame, so this acts as a per-frame step.
            yield return new WaitForSeconds(0.002f);
            if (GetComponent<Image>().fillAmount < 1)
            {

                GetComponent<Image>().fillAmount += FillAmountValue;

            }
            // Exact comparison works because Image clamps fillAmount to 1, and IsInvoking keeps a
            // single ReFill pending while the fill stays full.
            if (GetComponent<Image>().fillAmount == 1 && !IsInvoking("ReFill"))
            {

                Invoke("ReFill", 1.0f);
                
            }

            
        }
    }




    private void ReFill()
    {
        GetComponent<Image>().fillAmount = 0;
    }


}
