/*
 * When a collider tagged Player, or one named Trigger, enters, starts the door's Animator and
 * gives control back to the player. It disables LevOnePlayer's jsscript and enables the character
 * controller and the vp_ input, weapon, event, crosshair and damage components. The camera passes
 * from its Animator to vp_FPCamera.
 */
using UnityEngine;

public class DoorScriptL1 : MonoBehaviour
{
    public GameObject door;
    private void OnTriggerEnter(Collider other)
    {
        if(other.transform.tag== "Player" || other.name == "Trigger")
        {

            door.GetComponent<Animator>().enabled = true;

            // Every step goes through the static LevOnePlayer.lev1playerreference, which must
            // already be set when anything enters.
            LevOnePlayer.lev1playerreference.jsscript.enabled = false;

            LevOnePlayer.lev1playerreference.GetComponent<CharacterController>().enabled = true;
            LevOnePlayer.lev1playerreference.GetComponent<vp_FPController>().enabled = true;
            LevOnePlayer.lev1playerreference.GetComponent<vp_FPInput>().enabled = true;
            LevOnePlayer.lev1playerreference.GetComponent<vp_FPWeaponHandler>().enabled = true;
            LevOnePlayer.lev1playerreference.GetComponent<vp_FPPlayerEventHandler>().enabled = true;
            LevOnePlayer.lev1playerreference.GetComponent<vp_SimpleCrosshair>().enabled = true;
            LevOnePlayer.lev1playerreference.GetComponent<vp_FPPlayerDamageHandler>().enabled = true;
            LevOnePlayer.lev1playerreference.FpsCamera.GetComponent<vp_FPCamera>().enabled = true;
            LevOnePlayer.lev1playerreference.FpsCamera.GetComponent<Animator>().enabled = false;
        }    
    }
}
