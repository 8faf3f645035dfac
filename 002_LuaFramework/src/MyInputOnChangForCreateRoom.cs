/*
 * Copies the number in labelMother, multiplied by multiple, into labelChild1 and labelChild2, and
 * shows "0" in both when the source is empty.
 */
using UnityEngine;

public class MyInputOnChangForCreateRoom : MonoBehaviour
{
    public UILabel labelMother;
    public UILabel labelChild1;
    public UILabel labelChild2;

    public int multiple = 5;

    public void Change()
    {
        if (labelMother == null || labelChild1 == null || labelChild2 == null)
            return;
        if (labelMother.text.Equals(string.Empty))
        {
            labelChild1.text = "0";
            labelChild2.text = "0";
            return;
        }
        // "4" with multiple 5 gives "20"; non-numeric text makes int.Parse throw.
        labelChild1.text = ((int.Parse(labelMother.text) * multiple) + string.Empty);
        labelChild2.text = ((int.Parse(labelMother.text) * multiple) + string.Empty);
    }
}
