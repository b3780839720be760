using UnityEngine;

public class CameraControler : MonoBehaviour
{
    //stop camera when reach x or y amount.
    public float xMax;
    public float yMax;
    //calling speed class/unity variable
    private Vector2 speedCamera;
    //Time it takes for camera to reach point to point
    public float moveTimeX;
    public float moveTimeY;
    //Referance to the player
    public GameObject player;

    //Camera Bound
    public Vector3 minCameraPos;
    public Vector3 maxCameraPos;
    public bool bounds;

    // Start is called before the first frame update
    void Start()
    {      
        // Overrides any player set in the Inspector; if nothing is tagged Player this is null and
        // moveCamera throws each step.
        player = GameObject.FindGameObjectWithTag("Player");
    }

    // Update is called once per frame
    void Update()
    {    
    }

    
    /// <summary>
    /// Follow runs before clamping so the bounded position is what stays each physics step.
    /// </summary>
    private void FixedUpdate()
    {
        moveCamera();
        if(bounds)
        {
            LimitCamera();
        }
    }

    //limit the camera till it reach the x and y amount it was set true.
    private void SetLimit(Vector3 maxLimit)
    {
        Vector3 maxCam = Camera.main.ViewportToWorldPoint(new Vector3(1, 0));
        xMax = maxLimit.x - maxCam.x;
        yMax = maxLimit.y = maxCam.y;

    }

    private void moveCamera()
    {
        float moveCameraX = Mathf.SmoothDamp(transform.position.x, player.transform.position.x,
                                             ref speedCamera.x, moveTimeX);
        float moveCameraY = Mathf.SmoothDamp(transform.position.y, player.transform.position.y,
                                              ref speedCamera.y, moveTimeY);

         transform.position = new Vector3(moveCameraX, moveCameraY, transform.position.z);
    }

    private void LimitCamera()
    {
        // Clamps each axis between min and max; z is always reset to -10, unlike moveCamera which
        // keeps it.
        transform.position = new Vector3(Mathf.Clamp(transform.position.x,
                                         minCameraPos.x, maxCameraPos.x),
                                         Mathf.Clamp(transform.position.y,
                                         minCameraPos.y, maxCameraPos.y), -10);
    }
}
