/*
 * Counts trash: each completed Pick adds one held item, and each drop moves all held items into
 * dropped.
 */
using UnityEngine;

public class TrashManager : MonoBehaviour
{
    public int picked;
    public int dropped;
    public void On_complete_Pick_animation()
    {
        //枠がゴミを拾った
        picked++;
    }
    public void On_complete_drop_event()
    {
        //拾ったゴミをゴミ箱に捨てる
        dropped += picked;
        picked = 0;
    }
}
