/*
 * Holds the content settings for a particle system: texture files, particle counts, and min and
 * max ranges for direction, speed, acceleration, size, rotation and lifetime, plus gravity,
 * blending and fading. Most fields carry ContentSerializer(Optional = true), so content can leave
 * them out and the initializer values stand. Those defaults include a 0 to 360 direction range,
 * unit size, zero gravity and fading switched on.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
namespace ParticleDataTypes
{
    public enum AccelerationMode
    {
        None, //Doesn't use acceleration
        Scalar, //Uses a scalar based on direction
        EndVelocity, //Cheat to get the particle to reach a given velocity after its lifetime expires
        Vector //Use a random acceleration vector
    }

    public class ParticleSystemSettings
    {
        public List<string> TextureFilenames = new List<string>();

        /// <summary>
        /// Counts, initial speeds, acceleration mode and lifetimes lack the Optional attribute, so
        /// content must supply them.
        /// </summary>
        public int MinNumParticles;

        public int MaxNumParticles;

        [ContentSerializer(Optional = true)]
        public float MinDirectionAngle = 0;

        [ContentSerializer(Optional = true)]
        public float MaxDirectionAngle = 360;

        [ContentSerializer(Optional = true)]
        public bool EqualDirectionAngle = false;

        public float MinInitialSpeed;

        public float MaxInitialSpeed;

        /// <summary>
        /// The enum's comments tie Scalar to a direction-based scalar, EndVelocity to a target
        /// velocity at the end of the lifetime and Vector to a random vector, which matches the
        /// field groups below.
        /// </summary>
        public AccelerationMode AccelerationMode;

        [ContentSerializer(Optional = true)]
        public float EndVelocity = 1;

        [ContentSerializer(Optional = true)]
        public float MinAccelerationScale;

        [ContentSerializer(Optional = true)]
        public float MaxAccelerationScale;

        [ContentSerializer(Optional = true)]
        public Vector2 MinAccelerationVector = Vector2.Zero;

        [ContentSerializer(Optional = true)]
        public Vector2 MaxAccelerationVector = Vector2.Zero;

        //object initial size, uniform scaling
        [ContentSerializer(Optional = true)]
        public float MinSize = 1;

        [ContentSerializer(Optional = true)]
        public float MaxSize = 1;

        //object velocity sensitivity;
        //allows the particles to inherit the emitter's velocity.
        [ContentSerializer(Optional = true)]
        public float EmitterVelocitySensitivity;

        [ContentSerializer(Optional = true)]
        public Vector2 Gravity = Vector2.Zero;

        [ContentSerializer(Optional = true)]
        public float MinRotationSpeed;

        [ContentSerializer(Optional = true)]
        public float MaxRotationSpeed;

        public float MinLifetime;

        public float MaxLifetime;

        /// <summary>
        /// SourceBlend has no initializer, so when it is left out it takes Blend's zero value,
        /// unlike DestinationBlend below.
        /// </summary>
        [ContentSerializer(Optional = true)]
        public Blend SourceBlend;

        [ContentSerializer(Optional = true)]
        public Blend DestinationBlend = Blend.InverseSourceAlpha;

        [ContentSerializer(Optional = true)]
        public bool FadeInFadeOut = true;
    }
}
