/*
 * Static helpers that take a bone into world space, project a world point through a camera, and
 * map the projected coordinates to panel pixels; they can be chained in that order.
 */
using System;
using Mogre;

namespace Body3D
{
    public class OgreUtils
    {
        public static Mogre.Vector3 GetBoneWorldPosition(SceneNode node, Bone bone)
        {
            // The bone's derived position is relative to the node, so it is rotated by the node's
            // world orientation and then added to the node's world position.
            return node._getDerivedPosition() + node._getDerivedOrientation() * bone._getDerivedPosition();
        }

        public static bool ProjectPos(Camera cam, Vector3 pos, out float x, out float y)
        {
            Vector3 viewPos = cam.GetViewMatrix(true) * pos;

            // Ogre cameras look down negative Z in view space, so z < 0 means the point is in
            // front of the camera.
            if (viewPos.z < 0)
            {
                Vector3 projPos = cam.ProjectionMatrix * viewPos;

                x = projPos.x;
                y = projPos.y;

                return true;
            }
            else
            {
                // Behind the camera only a side is reported: x is -1 when the point is left of the
                // view axis and 1 otherwise, and y is likewise -1 when the point is below.
                x = +(-viewPos.x > 0 ? -1 : 1);
                y = +(-viewPos.y > 0 ? -1 : 1);

                return false;
            }
        }

        public static bool ConvertToPanelPoints(float ogre_x, float ogre_y, int panel_width, int panel_height, out int out_x, out int out_y) 
        {
            ogre_x = System.Math.Min(1.0f, System.Math.Max( -1.0f, ogre_x));
            ogre_y = System.Math.Min(1.0f, System.Math.Max( -1.0f, ogre_y));
                                    
            ogre_x = ogre_x + 1;
            ogre_y = ogre_y - 1;
            ogre_y = ogre_y * -1;
                                
            // Maps -1..1 to 0..width, and y is flipped so +1 is the top: (0, 0) on an 800 by 600
            // panel gives (400, 300), and the casts truncate.
            out_x = (int)((ogre_x / 2.0) * (double)panel_width);
            out_y = (int)((ogre_y / 2.0) * (double)panel_height);

            return true;
        }

        public static bool ConvertToPanelPoints(float ogre_x, float ogre_y, double panel_width, double panel_height, out double out_x, out double out_y) 
        {
            ogre_x = System.Math.Min(1.0f, System.Math.Max( -1.0f, ogre_x));
            ogre_y = System.Math.Min(1.0f, System.Math.Max( -1.0f, ogre_y));
                                    
            ogre_x = ogre_x + 1;
            ogre_y = ogre_y - 1;
            ogre_y = ogre_y * -1;
                                
            out_x = (ogre_x / 2.0) * (double)panel_width;
            out_y = (ogre_y / 2.0) * (double)panel_height;

            return true;
        }
    }
}
