/*
 * Moves a 2D rigidbody from axis input, choosing walk, sneak or sprint speed on each physics step
 * and setting sprint flags that the StaminaBar component reads. The axes are sampled every frame
 * into a shared vector, and FixedUpdate then writes the velocity from it.
 */
using UnityEngine;

public class PlayerMovement : MonoBehaviour
{
    private void Update()
    {
        ProcessInputs();
    }
    public float walkSpeed = 8;
    public float sprintSpeed = 13;
    public bool canSprint = true;
    public float sneakSpeed = 3.5f;
    public bool isSprinting;
    public Rigidbody2D rb;
    public StaminaBar staminaBar;
    private Vector2 movement;
    /// <summary>
    /// Each later speed write overwrites the earlier one, so sneak replaces walk, and holding C and
    /// Shift together gives sprint speed while stamina allows.
    /// </summary>
    private void FixedUpdate()
    {
        Walk();

        if (Input.GetKey(KeyCode.C))
        {
            Sneak();
        }
        if (Input.GetKey(KeyCode.LeftShift))
        {
            Sprint();
        }

        if (Input.GetKey(KeyCode.LeftShift) == false)
        {
            // set canSprint true, to be used in stamina bar script
            canSprint = true;
            isSprinting = false;
        }
    }
    private void ProcessInputs()
    {
        float moveX = Input.GetAxis("Horizontal");
        float moveY = Input.GetAxis("Vertical");

        movement = new Vector2(moveX, moveY);
    }

    private void Walk()
    {
        rb.velocity = new Vector2(movement.x * walkSpeed, movement.y * walkSpeed);
    }
    private void Sprint()
    {
        // The comparison uses >=, so sprinting is still allowed when stamina sits exactly at
        // minStamina.
        if (staminaBar.playerStamina >= staminaBar.minStamina)
        {
            rb.velocity = new Vector2(movement.x * sprintSpeed, movement.y * sprintSpeed);
            isSprinting = true;
            canSprint = false;
        }
    }
    private void Sneak()
    {
        rb.velocity = new Vector2(movement.x * sneakSpeed, movement.y * sneakSpeed);
    }
}
