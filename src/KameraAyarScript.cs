/*
 * Forces the main camera to an orthographic projection with a fixed 1.6 width-to-height ratio,
 * regardless of the screen's real aspect.
 */
using UnityEngine;



    public class KameraAyarScript : MonoBehaviour
    {
        [SerializeField]
        private float orthographicSize;

        private float aspect;

        void Start()
        {
            aspect = 1.6f;

            // For example, an orthographicSize of 5 gives x from -8 to 8 and y from -5 to 5.
            Camera.main.projectionMatrix = Matrix4x4.Ortho(-orthographicSize * aspect, orthographicSize * aspect, -orthographicSize, orthographicSize,
            Camera.main.nearClipPlane, Camera.main.farClipPlane);
        }
    }
