/*
 * Pushes one stored transform state onto a DisplayObject. On the first applyToSprite call it
 * decomposes the matrix into rotation and non-negative scale and caches them. It then sets the
 * sprite's alpha, visibility, colour value and rotation, and hands itself to the sprite. equals
 * compares only the stored source fields.
 */
using pumpkin.display;
using pumpkin.geom;
using pumpkin.geom.structs;
using UnityEngine;

namespace pumpkin.swf
{
    public class TransformInfo 
    {
        /// <summary>
        /// Set on the first applyToSprite call and never cleared here, so later changes to
        /// transform are not decomposed again.
        /// </summary>
        public        bool                  isMatrixDecomposed = false;
        public        Matrix                modifiedMatrix = null;
        public        float                 rotation=0;
        public        Vector2               scale;
        public        float                 z;
        public        SMatrix               transform;
        public        float                 AlphaMultiplie = 0;
        public        float                 colorTransform;
        public        float                 alphaTransform=1f;
        public        bool                  visible=true;
        
        public void applyToSprite(DisplayObject p_sprite ) {
            if (!isMatrixDecomposed) {
                isMatrixDecomposed = true;
                modifiedMatrix = new Matrix();
                transform.copyToMatrix(modifiedMatrix);
                rotation = modifiedMatrix.getRotation();
                scale.x = modifiedMatrix.getScaleXNoNeg();
                scale.y = modifiedMatrix.getScaleYNoNeg();
                // Rotation is treated as degrees, so negating it and converting to radians undoes
                // it (90 becomes -π/2); with the scale also divided out, modifiedMatrix keeps only
                // what rotation and scale leave over.
                float rad = -1 * rotation * Mathf.PI / 180f ;
                this.modifiedMatrix.rotate(rad);
                this.modifiedMatrix.scale2(1/scale.x,1/scale.y);
            }
            // True in every case except when alphaTransform and the sprite's alpha are both 1.
            if(alphaTransform!=1 || alphaTransform != p_sprite.alpha) // Do we need to apply this alpha
                p_sprite.alpha = alphaTransform;
            
            p_sprite.visible = this.visible;
            p_sprite.colorTransformValue = this.colorTransform;
            p_sprite.rotation              = this.z;
            p_sprite.setTransformInfo(this);
        }
        
        /// <summary>
        /// Compares source fields only: rotation, scale and modifiedMatrix are derived inside
        /// applyToSprite and are left out.
        /// </summary>
        public bool equals(ref TransformInfo p_ti) {
            return
                transform.equals(ref p_ti.transform) &&
                colorTransform==p_ti.colorTransform &&
                z==p_ti.z &&
                alphaTransform==p_ti.alphaTransform &&
                visible==p_ti.visible &&
                AlphaMultiplie==p_ti.AlphaMultiplie;
        }
    }
}
