/*
 * Tracks player stamina, draining it on each frame while PlayerMovement reports sprinting and
 * refilling it otherwise, and shows the level as a fill image. It reads and writes the movement
 * component's sprint flags, so both components share that state.
 */
using UnityEngine;
using UnityEngine.UI;

public class StaminaBar : MonoBehaviour
{
    public float playerStamina = 100f;
    public float maxStamina = 100f;
    public float minStamina = 0f;

    bool hasRegenerated = true;

    public float staminaDrain = 0.5f;
    public float staminaRegen = 0.5f;

    public PlayerMovement playerMovement;
    public Image staminaProgressUI;
    public CanvasGroup sliderCanvasGroup;

    void Start()
    {
        
    }
    private void Update()
    {
        CheckSprinting();
        UpdateGui();
    }

    public void CheckSprinting()
    {
        if (playerMovement.isSprinting == true)
        {
            UpdateStamina();
        }
        if (playerMovement.isSprinting == false)
        {
            StaminaRegen();
        }
    }
    public void UpdateStamina()
    {
        // The check comes before the subtraction, so a drain at exactly minStamina can take
        // stamina one step below it, for example from 0 to -0.5.
        if (playerStamina >= minStamina)
        {
            if (playerMovement.isSprinting == true)
            {
                playerStamina -= staminaDrain;
            }

            playerMovement.canSprint = false;
        }
    }

    private void UpdateGui()
    {
        // For example, 50 of 100 gives a half-filled bar.
        staminaProgressUI.fillAmount = playerStamina / maxStamina;

        if (playerStamina <= minStamina)
        {
            sliderCanvasGroup.alpha = 0;
        }

        CheckCanSprint();
    }

    private void CheckCanSprint()
    {
        if (playerStamina <= minStamina)
        {
            playerMovement.canSprint = false;
        }
    }
    private void StaminaRegen()
    {
        // PlayerMovement sets canSprint back to true only when Shift is released, so the refill
        // waits for that.
        if (playerStamina < maxStamina && playerMovement.isSprinting == false && playerMovement.canSprint == true)
        {
            playerStamina += staminaRegen;
            sliderCanvasGroup.alpha = 1;
        }
    }
}
