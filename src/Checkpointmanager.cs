/*
 * Keeps the player's respawn point on the game controller in step with progress through the level.
 * Start collects the children of the scene object named CheckPoints, in hierarchy order, and sets
 * the controller's spawnPoint to the entry at currentCheckPoint. Each checkpoint trigger the
 * player enters moves that index forward. Entering water fails the level through the sibling
 * GameplayManager's timer.
 */
using UnityEngine;

public class Checkpointmanager : MonoBehaviour {

    GameObject checkPoint;

    public GameObject[] checkPoints;
    public int currentCheckPoint;
    public GameObject g_Manager;

    public GameObject vGameController_GO;

    public GameObject slashSound;

    // Use this for initialization
    void Start () {
        slashSound = GameObject.Find("SlashSound");
        checkPoint = GameObject.Find("CheckPoints");

        // The array size follows the child count, so index i is the i-th child in the hierarchy.
        checkPoints = new GameObject[checkPoint.transform.childCount];
        for (int i = 0; i < checkPoints.Length; i++)
        {
            checkPoints[i] = checkPoint.transform.GetChild(i).gameObject;
        }

        vGameController_GO = GameObject.Find("vGameController");
        vGameController_GO.GetComponent<Invector.vGameController>().spawnPoint = checkPoints[currentCheckPoint].transform;
    }

    // Update is called once per frame
    void Update () {

        if (vGameController_GO == null)
        {
            // If the controller reference has gone null, it is found again and given the current
            // spawn point, so the latest checkpoint still applies.
            vGameController_GO = GameObject.Find("vGameController");
            vGameController_GO.GetComponent<Invector.vGameController>().spawnPoint = checkPoints[currentCheckPoint].transform;
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Checkpoint")
        {
            // The index counts triggers entered, not which trigger was entered, so the children
            // must be ordered as the player reaches them: from 0, the first trigger makes it 1 and
            // spawn moves to child 1.
            currentCheckPoint += 1;
            // Disabling the trigger's collider stops the same checkpoint from being counted twice.
            other.gameObject.GetComponent<BoxCollider>().enabled = false;
            vGameController_GO.GetComponent<Invector.vGameController>().spawnPoint = checkPoints[currentCheckPoint].transform;
        }

        if (other.tag == "Water")
        {
            // On the countdown's next frame the value falls below zero, which starts the failure
            // sequence.
            gameObject.GetComponent<GameplayManager>().levelTimer = 0;
        }
    }


    public void Sound()
    {
        GameObject GO = Instantiate(slashSound, transform.position, transform.rotation) as GameObject;
        Destroy(GO, 1f);
    }
}
