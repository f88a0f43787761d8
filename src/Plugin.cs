/*
 * Adds mouse buttons as Rain World controls: once mods initialise, a hook on the player's input
 * check sets the throw flag while the left button is held and the pickup flag while the right is
 * held, after the game has read its normal input.
 */
using System.Security.Permissions;
using System.Security;
using System;
using UnityEngine;
using UnityEngine;
using BepInEx;

#pragma warning disable CS0618
namespace SlugTemplate
{
    [BepInPlugin("belvilor.mouseinput", "Mouse Input", "0.1.0")]
    class Plugin : BaseUnityPlugin
    {
        public void OnEnable()
        {
            On.RainWorld.OnModsInit += RainWorld_OnModsInit;
        }

        // Add hooks
        private void RainWorld_OnModsInit(On.RainWorld.orig_OnModsInit orig, RainWorld self)
        {
            try
            {
                orig(self);
                On.Player.checkInput += Player_checkInput;
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        private void Player_checkInput(On.Player.orig_checkInput orig, Player self)
        {
            // The original runs first to fill input[0], so the mouse only adds presses on top of
            // it and is not overwritten.
            orig(self);
            // Mouse input applies only to a live, unstunned player with no controller or AI set.
            if (self.stun == 0 && self.dead == false && self.controller == null && self.AI == null)
            {
                if (Input.GetKey(KeyCode.Mouse0))
                    self.input[0].thrw = true;

                if (Input.GetKey(KeyCode.Mouse1))
                    self.input[0].pckp = true;
            }
        }
    }
}
