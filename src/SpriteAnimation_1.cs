/*
 * Advances current_index through the sprite list in an endless coroutine started from Start,
 * waiting speed seconds and then one more frame per step.
 */
using System;
using UnityEngine;

[Serializable]
public partial class SpriteAnimation_1 : MonoBehaviour
{
    public System.Collections.Generic.List<Sprite> sprite;
    public float speed;
    public int current_index;

    public SpriteAnimation_1()
    {
        this.speed = 0.01f;
    }

    public virtual void Start()
    {
        this.StartCoroutine(this.ChangeSprites());
    }

    public virtual System.Collections.IEnumerator ChangeSprites()
    {
        for (; ; )
        {
            this.current_index += 1;
            // Wraps to 0 after the last entry; an empty list keeps the index at 0.
            if (this.current_index > this.sprite.Count - 1)
                this.current_index = 0;
            yield return new WaitForSeconds(this.speed);
            // The extra frame means each step takes at least one frame, even when speed is tiny.
            yield return null;
        }
    }

    public virtual void Main()
    {
    }
}
