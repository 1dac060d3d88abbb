/*
 * Attaches timed events to the PickGarbage and DropGarbage clips, and each event steps framstates
 * forward, notifying the root TrashManager or playing the other clip. Start must run first, since
 * it also sets the state to Open.
 */
using UnityEngine;

public class ShaftManager : MonoBehaviour
{
    AnimationEvent pickanimationevent;
    AnimationEvent dropanimationevent;
    bool first;
    /// <summary>
    /// Pick_animation moves this from Open to Pick to drop to fold, and no shown code moves it
    /// back.
    /// </summary>
    public FrameStates framstates;
    private ShaftManager shaftmanager;
    // Use this for initialization
    public void Start()
    {
        pickanimationevent = new AnimationEvent();
        dropanimationevent = new AnimationEvent();
        //アニメーションイベントに関数を登録
        pickanimationevent.functionName = "Pick_animation";
        // Unity calls the method named in functionName on this object at this clip time in
        // seconds, so the name must match exactly.
        pickanimationevent.time = 2.39f;
        this.GetComponent<Animation>()["PickGarbage"].clip.AddEvent(pickanimationevent);
        dropanimationevent.functionName = "DropAnimationEvent";
        dropanimationevent.time = 2.34f;
        this.GetComponent<Animation>()["DropGarbage"].clip.AddEvent(dropanimationevent);
        //ゴミ箱のアニメが開いてる状態に初期化
        framstates = FrameStates.Open;
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Pick_animation()
    {
        //ゴミを拾う
        if (framstates == FrameStates.Open)
        {
            this.transform.root.GetComponent<TrashManager>().On_complete_Pick_animation();
            framstates = FrameStates.Pick;

        }
        else if (framstates == FrameStates.Pick)
        {
            //ゴミを捨てる
            this.transform.root.GetComponent<TrashManager>().On_complete_drop_event();
            // When DropGarbage fires DropAnimationEvent, the state is already drop, so PickGarbage
            // is not replayed.
            this.GetComponent<Animation>().Play("DropGarbage");
            framstates = FrameStates.drop;
        }
        else if (framstates == FrameStates.drop)
        {
            //開いているフレームを閉じる
            framstates = FrameStates.fold;
        }

    }
    public void DropAnimationEvent()
    {
        //ゴミを捨てる状態でないなら、枠を開く、アニメを再生
        if (framstates != FrameStates.drop)
        {
            this.GetComponent<Animation>().Play("PickGarbage");
        }
    }


}
