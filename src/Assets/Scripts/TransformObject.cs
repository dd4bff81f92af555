/*
 * Turns touch input into rotation of a target transform and movement of the main camera, and sets,
 * resets, saves and restores both. The target comes from SetTransformRotateAround, and nearly
 * every other method reads it, so that call must come first. Update runs once per frame and
 * carries gesture state between frames in the touch-start points, the baseline finger distance,
 * the saved camera position and the mode and step counters. SaveTransform writes a marker, three
 * Euler angles, three camera coordinates and END. LoadTransform reads only the six numbers and the
 * END line, so the caller must consume the marker first.
 */
using UnityEngine;
using System;
using System.IO;

public class TransformObject
{
    private Vector2 PrevPt1;
    private Vector2 PrevPt2;
    /// <summary>
    /// Camera z range for pinch zoom; Update compares against these with a zStep margin, so zooming
    /// in stops once z reaches zMax - zStep (-0.5) and zooming out stops once z reaches zMin +
    /// zStep (-10.5).
    /// </summary>
    private float zMin = -12;
    private float zMax = 1;
    /// <summary>
    /// Pixel distance between the two fingers when the second finger touched down; later distances
    /// are divided by it to get the zoom ratio.
    /// </summary>
    private float twofingerDist;
    /// <summary>
    /// Camera position at the start of the two-finger gesture; pan and zoom are both applied to
    /// this base, not added frame by frame.
    /// </summary>
    private Vector3 oldcamPos;
    private Transform mMoveObject = null;
    /// <summary>
    /// Two-finger gesture mode: 0 undecided, 1 pan, 2 zoom. Once chosen, it holds until a finger
    /// lifts.
    /// </summary>
    private int mMode;
    /// <summary>
    /// Counts frames in which both fingers moved; the gesture takes effect only from the fifth such
    /// frame, which keeps the first small jitters from choosing the mode.
    /// </summary>
    private int mStep;
    /// <summary>
    /// Degrees of rotation per pixel of drag before the division by scrFactor in Update.
    /// </summary>
    private float RotationSpeed = 1.5f;
    /// <summary>
    /// Per-scene offset chosen in SetCameraPosition and applied to both the target and the camera.
    /// </summary>
    private Vector3 RotCenter;

    private float zStep = 1.5f;
    public float MinDist = 2f;
    public float MaxDist = 50;
    // Use this for initialization
    public TransformObject()
    {        
        EnabledMoving = true;
    }

    public bool EnabledMoving
    {
        get;
        set;
    }
    public Transform MoveObject
    {
        get { return this.mMoveObject; }
    }    

    /// <summary>
    /// A null argument only logs a warning and leaves the target null, so later calls that read it
    /// will throw.
    /// </summary>
    public void SetTransformRotateAround(Transform goMove)
    {
        mMoveObject = goMove;

        if (mMoveObject == null)
        {
            Debug.LogWarning("Error! Cannot find object!");
            return;
        }
    }

    public void ResetAll()
    {
        mMoveObject.position = Vector3.zero;
        mMoveObject.rotation = Quaternion.identity;
        // The later eulerAngles assignment replaces the identity rotation, so the object ends up
        // turned 180 degrees about y.
        mMoveObject.eulerAngles = new Vector3(0, 180, 0);
        Camera.main.transform.position = new Vector3(0, 0f, -5);
    }

    public void SaveTransform(System.IO.StreamWriter wr)
    {
        wr.WriteLine("SCENE_SETTING");

        Vector3 tmp;
        tmp = mMoveObject.eulerAngles;
        wr.WriteLine(tmp.x);
        wr.WriteLine(tmp.y);
        wr.WriteLine(tmp.z);

        tmp = Camera.main.transform.position;
        wr.WriteLine(tmp.x);
        wr.WriteLine(tmp.y);
        wr.WriteLine(tmp.z);

        wr.WriteLine("END");
    }

    /// <summary>
    /// Double.Parse throws on a line that is not a number, and ReadLine returns null at end of
    /// stream. The lines must arrive in the same order SaveTransform writes them.
    /// </summary>
    public void LoadTransform(System.IO.StreamReader sr)
    {
        double rx, ry, rz;
        double tx, ty, tz;

        string strLine = sr.ReadLine();
        rx = Double.Parse(strLine);
        strLine = sr.ReadLine();
        ry = Double.Parse(strLine);
        strLine = sr.ReadLine();
        rz = Double.Parse(strLine);

        mMoveObject.eulerAngles = new Vector3((float)rx, (float)ry, (float)rz);

        strLine = sr.ReadLine();
        tx = Double.Parse(strLine);
        strLine = sr.ReadLine();
        ty = Double.Parse(strLine);
        strLine = sr.ReadLine();
        tz = Double.Parse(strLine);

        Camera.main.transform.position = new Vector3((float)tx, (float)ty, (float)tz);

        // Consumes the END line so the reader is positioned after this block.
        strLine = sr.ReadLine();
    }

    public void SetRotation(double rx, double ry, double rz)
    {
        mMoveObject.eulerAngles = new Vector3((float)rx, (float)ry, (float)rz);
    }

    /// <summary>
    /// Example: with sceneID 7 and (0, 0, -5), the target is translated by (0.45, 0.22, -0.15) in
    /// its own local axes, and the camera is placed at (-0.45, 0.22, -5.15). Scene ids other than
    /// 2, 7 and 8 use a zero offset.
    /// </summary>
    public void SetCameraPosition(double tx, double ty, double tz, int sceneID)
    {
        if (sceneID == 2)
        {
            RotCenter.x = 0;
            RotCenter.y = -0.3f;
            RotCenter.z = 0;
        }
        else if (sceneID == 7)
        {
            RotCenter.x = 0.45f;
            RotCenter.y = 0.22f;
            RotCenter.z = -0.15f;
        }
        else if (sceneID == 8)
        {
            RotCenter.x = 0.25f;
            RotCenter.y = 0.9f;
            RotCenter.z = 0f;
        }
        else
        {
            RotCenter.x = 0;
            RotCenter.y = 0;
            RotCenter.z = 0;
        }
        mMoveObject.Translate(RotCenter);

        // The offset is subtracted on x but added on y and z.
        Vector3 vtmp = new Vector3((float)tx, (float)ty, (float)tz);
        vtmp.x -= RotCenter.x;
        vtmp.y += RotCenter.y;
        vtmp.z += RotCenter.z;
        Camera.main.transform.position = vtmp;
    }

    public void SetCamera(Vector3 pos)
    {
        Vector3 f = Camera.main.transform.forward;
        // For a camera looking along +z, forward × down gives (1, 0, 0) and forward × right gives
        // (0, 1, 0), so r and u are the camera's screen right and up.
        Vector3 r = Vector3.Cross(f, Vector3.down);
        Vector3 u = Vector3.Cross(f, r);

        Vector3 p0 = Camera.main.transform.position;
        p0 += r * pos.x;
        // The vertical shift is lowered by 0.15. For example, pos (0.2, 0.5) moves the camera 0.2
        // right and 0.35 up.
        p0 += u * (pos.y - 0.15f);

        Camera.main.transform.position = p0;
    }

    public void SetCameraZoom(float zoomfactor)
    {
        Vector3 vtmp;
        vtmp = Camera.main.transform.position;

        // Only the upper bound is clamped, so 6 becomes 4 while negative values pass unchanged.
        // The shift is along world z, not the camera's forward.
        if (zoomfactor > 4.0)
            zoomfactor = 4.0f;

        vtmp.z += zoomfactor;
        Camera.main.transform.position = vtmp;
    }
    /// <summary>
    /// Shifts the camera like SetCamera but without the 0.15 drop, and then sets world z directly
    /// to pos.z.
    /// </summary>
    public void SetQuizCamera(Vector3 pos)
    {
        Vector3 f = Camera.main.transform.forward;
        Vector3 r = Vector3.Cross(f, Vector3.down);
        Vector3 u = Vector3.Cross(f, r);

        Vector3 p0 = Camera.main.transform.position;
        p0 += r * pos.x;
        p0 += u * pos.y;
        p0.z = pos.z;
        Camera.main.transform.position = p0;
    }

    /// <summary>
    /// scrFactor divides the rotation speed. Nothing happens while EnabledMoving is false.
    /// </summary>
    public void Update(float scrFactor)
    {
        if (!EnabledMoving)
            return;

        float swipedist, mdx, mdy, msge;
        float zoompercent;

        Vector3 curDir = MoveObject.position - Camera.main.transform.position;
        float distCam2Usr = Math.Abs(curDir.magnitude);
        Vector3 f = Camera.main.transform.forward;
        Vector3 r = Vector3.Cross(f, Vector3.down);
        Vector3 u = Vector3.Cross(f, r);

        // One finger rotates the target. PrevPt1 keeps the touch-down point and is not updated on
        // Moved, so the 10-pixel threshold is measured from where the drag began.
        if (Input.touchCount == 1)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                PrevPt1 = Input.GetTouch(0).position;
            }
            else if (Input.GetTouch(0).phase == TouchPhase.Moved)
            {

                // Manhattan distance. A drag from (100,100) to (106,105) gives 11 and starts
                // rotating.
                swipedist = Mathf.Abs(PrevPt1.x - Input.GetTouch(0).position.x) + Mathf.Abs(PrevPt1.y - Input.GetTouch(0).position.y);

                if (swipedist > 10)
                {
                    zoompercent = RotationSpeed / scrFactor;
                    mdx = Input.GetTouch(0).deltaPosition.x;
                    mdy = Input.GetTouch(0).deltaPosition.y;
                    // With scrFactor 2 the rate is 0.75 degrees per pixel, so a 10-pixel move in x
                    // yaws the target by -7.5 degrees about its own up axis and about the world
                    // origin. Vertical drag pitches it about world right.
                    MoveObject.RotateAround(Vector3.zero, MoveObject.transform.up, -mdx * zoompercent);
                    MoveObject.RotateAround(Vector3.zero, Vector3.right, mdy * zoompercent);
                }
            }
        }

        if (Input.touchCount == 2)
        {
            // If finger 0 was already down from a one-finger drag, this branch does not run and
            // PrevPt1 keeps that earlier start point.
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                //two finger touch
                PrevPt1 = Input.GetTouch(0).position;
                mMode = 0;
            }
            // The second finger's touch-down sets the baseline distance and the camera base for
            // the whole gesture and clears the mode.
            if (Input.GetTouch(1).phase == TouchPhase.Began)
            {
                //two finger touch
                PrevPt2 = Input.GetTouch(1).position;
                swipedist = PrevPt1.x - PrevPt2.x;
                msge = PrevPt1.y - PrevPt2.y;
                twofingerDist = Mathf.Sqrt(swipedist * swipedist + msge * msge);
                oldcamPos = Camera.main.transform.position;
                mMode = 0;
            }
            if (Input.GetTouch(0).phase == TouchPhase.Moved)
            {
                if (Input.GetTouch(1).phase == TouchPhase.Moved && mStep < 4)
                {
                    mStep++;
                }
                if (Input.GetTouch(1).phase == TouchPhase.Moved && mStep >= 4)
                {
                    swipedist = Input.GetTouch(0).position.x - Input.GetTouch(1).position.x;
                    msge = Input.GetTouch(0).position.y - Input.GetTouch(1).position.y;
                    float dist = Mathf.Sqrt(swipedist * swipedist + msge * msge);
                    Vector3 p0 = Camera.main.transform.position;

                    // Each finger's displacement from its start point. maxmag is the larger length
                    // divided by the smaller, so 1 means both fingers moved the same distance.
                    Vector2 d1 = PrevPt1 - Input.GetTouch(0).position;
                    Vector2 d2 = PrevPt2 - Input.GetTouch(1).position;
                    float a = d1.magnitude;
                    float b = d2.magnitude;
                    float maxmag;
                    if (a > b)
                        maxmag = a / b;
                    else
                        maxmag = b / a;

                    // && binds tighter than ||, so a pan is chosen only from mode 0 when the
                    // fingers move in roughly the same direction with lengths within a factor of
                    // 3. After that, mode 1 alone keeps it a pan.
                    if (Vector2.Dot(d1, d2) > 0 && maxmag < 3 && mMode == 0 || mMode == 1)
                    {
                        mMode = 1;
                        Vector2 PrevCenter = (PrevPt1 + PrevPt2) / 2;
                        Vector2 curCenter = (Input.GetTouch(0).position + Input.GetTouch(1).position) / 2;
                        swipedist = curCenter.x - PrevCenter.x;
                        msge = curCenter.y - PrevCenter.y;
                        // The camera moves against the finger centre's shift at 0.001 units per
                        // pixel. A 100-pixel move to the right moves the camera 0.1 units toward
                        // -r.
                        p0 = oldcamPos - r * swipedist * 0.001f;
                        p0 -= u * msge * 0.001f;
                    }
                    else if (mMode == 0 || mMode == 2)
                    {
                        // Any two-finger motion that is not a pan becomes a zoom and stays one
                        // until a finger lifts.
                        mMode = 2;
                        // Spreading from 200 to 300 pixels gives a ratio of 1.5 and moves the
                        // camera 0.75 units forward from oldcamPos. Pinching from 200 to 100 gives
                        // 2 and moves it 1.5 units back. When the z guard fails, p0 keeps the
                        // current position and the camera stays put.
                        if (dist > twofingerDist)
                        {
                            if (Camera.main.transform.position.z < zMax - zStep)
                            {
                                msge = dist / twofingerDist;
                                p0 = oldcamPos + (f * zStep * (msge - 1.0f));

                            }
                        }
                        else
                        {
                            if (Camera.main.transform.position.z > zMin + zStep)
                            {
                                msge = twofingerDist / dist;
                                p0 = oldcamPos - f * zStep * (msge - 1.0f);
                            }
                        }
                    }
                    // Now support dragging of the graphic device for lateral and vertical viewing changes   
                    
                    Camera.main.transform.position = p0;
                }
            }
            // Lifting either finger clears the mode and the step counter, so the next two-finger
            // touch decides pan or zoom afresh.
            if (Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(1).phase == TouchPhase.Ended)
            {
                mMode = 0;
                mStep = 0;
            }
        }
    }
}
