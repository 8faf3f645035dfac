/*
 * Hooks the panel's two buttons to handlers on Awake and unhooks them on destroy; the no button
 * destroys the panel itself.
 */
using UnityEngine;

public class RMBPanel : MonoBehaviour {
    public UIButton okBtn;
    public UIButton noBtn;
    void Awake() {
        EventDelegate.Add(okBtn.GetComponent<UIButton>().onClick, this.ClickQueRen);
        EventDelegate.Add(noBtn.GetComponent<UIButton>().onClick, this.ClickQuXiao);
    }
    void Start() {

    }
    void ClickQueRen() {

    }
    void ClickQuXiao() {
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Also runs after ClickQuXiao's Destroy, removing both delegates.
    /// </summary>
    void OnDestroy() {
        EventDelegate.Remove(okBtn.GetComponent<UIButton>().onClick, this.ClickQueRen);
        EventDelegate.Remove(noBtn.GetComponent<UIButton>().onClick, this.ClickQuXiao);
    }
}
