/*
 * Handles the press that picks a hamster from the pugtalog popup. It hides that popup, then reads
 * the saved flags PugYes0 to PugYes99 from PlayerPrefs. For each flag equal to 1 it does one of
 * two things. If mainpugsendout is zero, it switches to that slot. Otherwise it opens commonPopup
 * with a "hamster has gone out" message. A switch sets pugtranslatenewGenerate, stores the slot in
 * newPugGenerateValue, calls commonPlayerPrefsPugsReset and starts
 * waitToGoDownpugtranslateNormalnewgenerate. After one second the coroutine loads the sprite, name
 * and description for whatever newPugGenerateValue then holds. Slots are checked in the order 0, 2
 * to 9, 1, 10 to 99.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Button handler for the choose action of the pugtalog popup. It returns nothing and reports a
    /// refusal only through commonPopup and commonLabel. If no PugYes key equals 1, it only hides
    /// the popup and removes its TweenScale. If several keys read 1, each of their blocks runs in
    /// turn. One press can then start several coroutines and call commonPlayerPrefsPugsReset
    /// several times. The slot finally shown is the last passing one in check order.
    /// </summary>
    public void pugtalogPopupChooseMeClick()
    {

        // The popup is hidden before any slot is checked. It closes even when the press ends up
        // refused or when no slot is flagged at all.
        pugtalogPopUP.SetActive(false);
        // Unity's Destroy removes the component at the end of the current frame, not immediately.
        // pugtalogPopUP is therefore without its TweenScale from the next frame on, whichever
        // branch below runs.
        Destroy(pugtalogPopUP.GetComponent<TweenScale>());


        // PlayerPrefs.GetInt returns 0 for a key that was never saved. A slot counts only when its
        // PugYes key holds exactly 1; any other stored value skips the block. Slot 0 is checked
        // first, so any later passing slot overwrites the value it sets.
        if (PlayerPrefs.GetInt("PugYes0") == 1)
        {
            // mainpugsendout is read afresh inside every flagged block rather than once at the
            // top. If commonPlayerPrefsPugsReset writes it, later blocks in this same press see
            // the new value. A key that was never saved reads as 0 and lets the switch go ahead.
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {
                // Set before the wait begins and cleared by the coroutine when its one-second wait
                // ends. It stays true for that whole second unless other code clears it sooner.
                pugtranslatenewGenerate = true;
                // The coroutine's first statement is its yield, so nothing is read until the
                // second has passed. Starting it before newPugGenerateValue is assigned therefore
                // does not change what is shown. The wait uses scaled time, so with Time.timeScale
                // at 0 it does not resume. It also stops if this object is disabled or destroyed
                // first.
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                // Slot 0 is stored here, but every later passing block overwrites the same field.
                // The coroutine later uses it as the index into myTextures and pugDespStrings and
                // to build the key pug0name.
                newPugGenerateValue = 0;

                // Called after newPugGenerateValue is set, with the same slot number. Every later
                // check reads PlayerPrefs again, so anything this call saves can change what the
                // checks of later slots see in this same press.
                commonPlayerPrefsPugsReset(0);
            }
            else
            {
                // Reached when the slot is flagged but mainpugsendout is nonzero. No switch
                // happens, newPugGenerateValue keeps its earlier value, and this block starts no
                // coroutine.
                commonPopup.SetActive(true);
                // Two uniform scale vectors, 1.5 and 1.4 on each axis, go to StoreTweenScale for
                // commonPopup. Every flagged block that finds mainpugsendout nonzero repeats this
                // call, so with three such slots it runs three times in one press.
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                // The \n escapes break the message into three lines in the label. Every refusal
                // branch writes this same text, so the label ends up the same however many slots
                // are refused.
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 2 is checked second, straight after slot 0, because slot 1's check sits after slot
        // 9. If slots 0 and 2 both pass, newPugGenerateValue ends at 2 unless a later slot passes
        // as well.
        if (PlayerPrefs.GetInt("PugYes2") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {
                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 2;

                commonPlayerPrefsPugsReset(2);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }
        // Slot 3, read from the key PugYes3. When it passes, the coroutine will show myTextures[3]
        // and pugDespStrings[3], so both arrays need at least four entries.
        if (PlayerPrefs.GetInt("PugYes3") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {
                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 3;
               
                
                commonPlayerPrefsPugsReset(3);
            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }
        // Slot 4 overwrites any value left by slots 0, 2 or 3. If PugYes4 and PugYes9 both pass,
        // the later check for 9 decides what is shown.
        if (PlayerPrefs.GetInt("PugYes4") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {
                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 4;

                commonPlayerPrefsPugsReset(4);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 5: a pass leads the coroutine to read the name stored under pug5name. A refusal
        // here only reopens commonPopup and leaves the earlier slot choice in place.
        if (PlayerPrefs.GetInt("PugYes5") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {
                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 5;

                commonPlayerPrefsPugsReset(5);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 6 follows the same rule as the others: the flag must be exactly 1, and
        // mainpugsendout must read 0 at the moment this block checks it.
        if (PlayerPrefs.GetInt("PugYes6") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {
                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 6;

                commonPlayerPrefsPugsReset(6);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 7: each pass starts its own coroutine. If slots 6 and 7 both pass, two coroutines
        // run, and after one second both load slot 7's sprite and text.
        if (PlayerPrefs.GetInt("PugYes7") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {
                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 7;

                commonPlayerPrefsPugsReset(7);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 8: commonPlayerPrefsPugsReset receives 8 here, the same number just stored in
        // newPugGenerateValue. The coroutine reads the field only after its wait, so 8 stays only
        // if no later slot passes.
        if (PlayerPrefs.GetInt("PugYes8") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {
                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 8;

                commonPlayerPrefsPugsReset(8);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 9 is the last of the single-digit run before slot 1 is checked. Reaching it does
        // not end the method; the checks for 1 and 10 to 99 still follow.
        if (PlayerPrefs.GetInt("PugYes9") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {
                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 9;

                commonPlayerPrefsPugsReset(9);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }


        // Slot 1 is checked only after slot 9, out of numeric order. With slots 1 and 5 both
        // passing, the value ends at 1, not 5, unless slot 10 or a higher one also passes.
        if (PlayerPrefs.GetInt("PugYes1") == 1)
        {
           
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {
                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 1;

                commonPlayerPrefsPugsReset(1);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }



        // Slot 10 starts the two-digit run, which is checked in plain ascending order up to 99.
        // Any pass from here on overwrites every single-digit choice, slot 1's included.
        if (PlayerPrefs.GetInt("PugYes10") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 10;


                commonPlayerPrefsPugsReset(10);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 11, key PugYes11. The coroutine builds pug11name by joining "pug", the number and
        // "name", so no zero padding is involved.
        if (PlayerPrefs.GetInt("PugYes11") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 11;


                commonPlayerPrefsPugsReset(11);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 12: if it passes while mainpugsendout still reads 0, pugtranslatenewGenerate
        // becomes true again even if an earlier block already set it.
        if (PlayerPrefs.GetInt("PugYes12") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 12;

                commonPlayerPrefsPugsReset(12);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 13: a refusal here and a switch for an earlier slot can both happen in one press.
        // Then commonPopup opens while the earlier slot's coroutine is still waiting.
        if (PlayerPrefs.GetInt("PugYes13") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 13;


                commonPlayerPrefsPugsReset(13);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 14: myTextures and pugDespStrings must each hold at least 15 entries for this index
        // to be valid when the coroutine reads it.
        if (PlayerPrefs.GetInt("PugYes14") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 14;


                commonPlayerPrefsPugsReset(14);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 15. Only the last passing slot before the wait ends is displayed, so a pass here is
        // not seen if any slot from 16 to 99 also passes.
        if (PlayerPrefs.GetInt("PugYes15") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 15;


                commonPlayerPrefsPugsReset(15);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 16: its block is a copy of the others with only the number changed. It reads the
        // flag, rereads mainpugsendout, then switches or refuses.
        if (PlayerPrefs.GetInt("PugYes16") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 16;


                commonPlayerPrefsPugsReset(16);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 17, key PugYes17. A stored 0, a missing key and any value other than 1 all skip
        // this block in the same way.
        if (PlayerPrefs.GetInt("PugYes17") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 17;


                commonPlayerPrefsPugsReset(17);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 18: the reset call gets 18, and the coroutine will look up pug18name once its
        // second has passed.
        if (PlayerPrefs.GetInt("PugYes18") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 18;


                commonPlayerPrefsPugsReset(18);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 19 closes the teens. If slots 12 and 19 both pass, 19 replaces 12 in
        // newPugGenerateValue before any coroutine resumes.
        if (PlayerPrefs.GetInt("PugYes19") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 19;


                commonPlayerPrefsPugsReset(19);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }


        // Slot 20: index 20 needs at least 21 entries in both myTextures and pugDespStrings.
        if (PlayerPrefs.GetInt("PugYes20") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 20;


                commonPlayerPrefsPugsReset(20);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 21 is one more independent check; passing or refusing here does not stop the blocks
        // for 22 to 99 from running.
        if (PlayerPrefs.GetInt("PugYes21") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 21;


                commonPlayerPrefsPugsReset(21);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 22: a pass adds one more coroutine to those already started in this press, each
        // waiting its own second.
        if (PlayerPrefs.GetInt("PugYes22") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 22;


                commonPlayerPrefsPugsReset(22);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 23, key PugYes23. If commonPlayerPrefsPugsReset for an earlier slot changed this
        // key, the check here sees the changed value.
        if (PlayerPrefs.GetInt("PugYes23") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 23;


                commonPlayerPrefsPugsReset(23);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 24: when refused, this block leaves pugtranslatenewGenerate as it was, whether an
        // earlier slot set it or not.
        if (PlayerPrefs.GetInt("PugYes24") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 24;


                commonPlayerPrefsPugsReset(24);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 25 sits a quarter of the way through the 0 to 99 range. The name shown for it comes
        // from pug25name.
        if (PlayerPrefs.GetInt("PugYes25") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 25;


                commonPlayerPrefsPugsReset(25);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 26: myTextures[26] becomes the sprite only if no slot from 27 onward also passes
        // before the wait ends.
        if (PlayerPrefs.GetInt("PugYes26") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 26;


                commonPlayerPrefsPugsReset(26);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 27: the switch steps run in the order flag, coroutine, stored index, reset. Only
        // the coroutine's delayed reads depend on the final index.
        if (PlayerPrefs.GetInt("PugYes27") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 27;


                commonPlayerPrefsPugsReset(27);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 28: this and every other block compares mainpugsendout with 0 exactly, so any
        // nonzero value, negative included, gives the refusal message.
        if (PlayerPrefs.GetInt("PugYes28") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 28;


                commonPlayerPrefsPugsReset(28);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 29 ends the twenties. The check for slot 30 follows straight after it, regardless
        // of the outcome here.
        if (PlayerPrefs.GetInt("PugYes29") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 29;


                commonPlayerPrefsPugsReset(29);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }


        // Slot 30: for this index to be valid, both arrays need at least 31 entries.
        if (PlayerPrefs.GetInt("PugYes30") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 30;


                commonPlayerPrefsPugsReset(30);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 31, key PugYes31, name key pug31name. No other state separates this slot from its
        // neighbours.
        if (PlayerPrefs.GetInt("PugYes31") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 31;


                commonPlayerPrefsPugsReset(31);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 32: when it passes after slot 31 passed, the field changes from 31 to 32 and two
        // coroutines are then pending.
        if (PlayerPrefs.GetInt("PugYes32") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 32;


                commonPlayerPrefsPugsReset(32);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 33: a refused flag here still adds one more StoreTweenScale call on commonPopup in
        // this press.
        if (PlayerPrefs.GetInt("PugYes33") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 33;


                commonPlayerPrefsPugsReset(33);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 34: pugDespStrings[34] is the description the coroutine shows if this is the last
        // passing slot.
        if (PlayerPrefs.GetInt("PugYes34") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 34;


                commonPlayerPrefsPugsReset(34);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 35 takes part in the same last-pass-wins order as every other slot.
        if (PlayerPrefs.GetInt("PugYes35") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 35;


                commonPlayerPrefsPugsReset(35);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 36: commonPlayerPrefsPugsReset(36) runs only on a pass. A refused slot leaves
        // PlayerPrefs untouched in this block.
        if (PlayerPrefs.GetInt("PugYes36") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 36;


                commonPlayerPrefsPugsReset(36);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }


        // Slot 37: if it is the final pass, the coroutine shows myTextures[37], the string under
        // pug37name and pugDespStrings[37].
        if (PlayerPrefs.GetInt("PugYes37") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 37;


                commonPlayerPrefsPugsReset(37);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 38, key PugYes38. With the flag at 1 and mainpugsendout at 0, this block overwrites
        // slot 37's choice.
        if (PlayerPrefs.GetInt("PugYes38") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 38;


                commonPlayerPrefsPugsReset(38);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 39 closes the thirties. Only the checks for 40 to 99 can still replace its value.
        if (PlayerPrefs.GetInt("PugYes39") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 39;


                commonPlayerPrefsPugsReset(39);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }



        // Slot 40: index 40 requires at least 41 entries in each of the two arrays the coroutine
        // indexes.
        if (PlayerPrefs.GetInt("PugYes40") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 40;


                commonPlayerPrefsPugsReset(40);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 41: each block calls PlayerPrefs.GetInt twice when it passes, once for its own flag
        // and once for mainpugsendout.
        if (PlayerPrefs.GetInt("PugYes41") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 41;


                commonPlayerPrefsPugsReset(41);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 42: a pass here adds one more call to commonPlayerPrefsPugsReset in this press.
        if (PlayerPrefs.GetInt("PugYes42") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 42;


                commonPlayerPrefsPugsReset(42);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 43, key PugYes43. The displayed name comes from pug43name if this slot is the last
        // to pass.
        if (PlayerPrefs.GetInt("PugYes43") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 43;


                commonPlayerPrefsPugsReset(43);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 44: the refusal branch writes the same message as every other slot and does not
        // name which slot was refused.
        if (PlayerPrefs.GetInt("PugYes44") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 44;


                commonPlayerPrefsPugsReset(44);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 45 is checked after 44 and before 46, following the plain ascending order of the
        // two-digit run.
        if (PlayerPrefs.GetInt("PugYes45") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 45;


                commonPlayerPrefsPugsReset(45);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 46: if slots 46 and 99 both pass, both coroutines show slot 99, the value the field
        // holds when they resume.
        if (PlayerPrefs.GetInt("PugYes46") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 46;


                commonPlayerPrefsPugsReset(46);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 47: when refused, it neither touches newPugGenerateValue nor starts a coroutine.
        if (PlayerPrefs.GetInt("PugYes47") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 47;


                commonPlayerPrefsPugsReset(47);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 48: myTextures[48] and pugDespStrings[48] are read together, so the two arrays must
        // stay in step at this index.
        if (PlayerPrefs.GetInt("PugYes48") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 48;


                commonPlayerPrefsPugsReset(48);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 49 ends the forties. Every later block can still overwrite its stored index.
        if (PlayerPrefs.GetInt("PugYes49") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 49;


                commonPlayerPrefsPugsReset(49);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 50 is the midpoint of the range. Its index needs 51 entries in each array.
        if (PlayerPrefs.GetInt("PugYes50") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 50;


                commonPlayerPrefsPugsReset(50);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 51, key PugYes51. Like every block, it does not check whether another slot was
        // already chosen in this press.
        if (PlayerPrefs.GetInt("PugYes51") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 51;


                commonPlayerPrefsPugsReset(51);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 52: the pugtranslatenewGenerate flag is set to true here even if it is already
        // true.
        if (PlayerPrefs.GetInt("PugYes52") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 52;


                commonPlayerPrefsPugsReset(52);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 53: name key pug53name, sprite myTextures[53], description pugDespStrings[53].
        if (PlayerPrefs.GetInt("PugYes53") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 53;


                commonPlayerPrefsPugsReset(53);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 54: one more independent flag check. The result of slot 53 has no direct effect on
        // it beyond what commonPlayerPrefsPugsReset may have saved.
        if (PlayerPrefs.GetInt("PugYes54") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 54;


                commonPlayerPrefsPugsReset(54);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 55: a pass starts one more coroutine that will clear pugtranslatenewGenerate after
        // its wait.
        if (PlayerPrefs.GetInt("PugYes55") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 55;


                commonPlayerPrefsPugsReset(55);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 56, key PugYes56. A refusal adds one more activation of commonPopup, which is
        // already active if an earlier slot was refused.
        if (PlayerPrefs.GetInt("PugYes56") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 56;


                commonPlayerPrefsPugsReset(56);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 57: only the last passing slot's index reaches the display, so 57 shows only if
        // slots 58 to 99 all skip or refuse.
        if (PlayerPrefs.GetInt("PugYes57") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 57;


                commonPlayerPrefsPugsReset(57);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 58: the reset call is passed 58, the same value stored just before it.
        if (PlayerPrefs.GetInt("PugYes58") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 58;


                commonPlayerPrefsPugsReset(58);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 59 closes the fifties. The check for slot 60 follows straight after.
        if (PlayerPrefs.GetInt("PugYes59") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 59;


                commonPlayerPrefsPugsReset(59);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }


        // Slot 60: index 60 needs at least 61 entries in both myTextures and pugDespStrings.
        if (PlayerPrefs.GetInt("PugYes60") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 60;


                commonPlayerPrefsPugsReset(60);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }



        // Slot 61, key PugYes61, with its name read from pug61name on a final pass.
        if (PlayerPrefs.GetInt("PugYes61") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 61;


                commonPlayerPrefsPugsReset(61);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 62: if it passes after slot 61 passed, the field moves from 61 to 62 before either
        // coroutine reads it.
        if (PlayerPrefs.GetInt("PugYes62") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 62;


                commonPlayerPrefsPugsReset(62);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 63: a refusal reuses the shared commonPopup and commonLabel, so the last refusal's
        // text is the one left visible.
        if (PlayerPrefs.GetInt("PugYes63") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 63;


                commonPlayerPrefsPugsReset(63);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 64: the same two-level check applies here as everywhere, the per-slot flag first,
        // then the shared mainpugsendout value.
        if (PlayerPrefs.GetInt("PugYes64") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 64;


                commonPlayerPrefsPugsReset(64);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 65: pugDespStrings[65] is shown only if this is the highest-ordered passing slot.
        if (PlayerPrefs.GetInt("PugYes65") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 65;


                commonPlayerPrefsPugsReset(65);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 66, key PugYes66. Reading a missing key gives 0 and skips the block.
        if (PlayerPrefs.GetInt("PugYes66") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 66;


                commonPlayerPrefsPugsReset(66);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 67: each pass adds a coroutine, so many flagged slots mean many coroutines writing
        // the same fields after a second.
        if (PlayerPrefs.GetInt("PugYes67") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 67;


                commonPlayerPrefsPugsReset(67);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 68: commonPlayerPrefsPugsReset(68) runs after the index is stored, as in every
        // block.
        if (PlayerPrefs.GetInt("PugYes68") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 68;


                commonPlayerPrefsPugsReset(68);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }


        // Slot 69 ends the sixties. Only slots 70 to 99 remain to be checked after it.
        if (PlayerPrefs.GetInt("PugYes69") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 69;


                commonPlayerPrefsPugsReset(69);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 70: index 70 needs 71 entries in each array.
        if (PlayerPrefs.GetInt("PugYes70") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 70;


                commonPlayerPrefsPugsReset(70);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 71, key PugYes71, name key pug71name.
        if (PlayerPrefs.GetInt("PugYes71") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 71;


                commonPlayerPrefsPugsReset(71);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 72: a pass here replaces any index stored by slots 0 to 71.
        if (PlayerPrefs.GetInt("PugYes72") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 72;


                commonPlayerPrefsPugsReset(72);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 73: a refusal does not undo a switch already made for an earlier slot in this
        // press.
        if (PlayerPrefs.GetInt("PugYes73") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 73;


                commonPlayerPrefsPugsReset(73);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 74: its flag is reread from PlayerPrefs at this point, after every reset call made
        // by earlier blocks.
        if (PlayerPrefs.GetInt("PugYes74") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 74;


                commonPlayerPrefsPugsReset(74);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 75 is three quarters of the way through the range and uses myTextures[75] on a
        // final pass.
        if (PlayerPrefs.GetInt("PugYes75") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 75;


                commonPlayerPrefsPugsReset(75);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 76: mainpugsendout is checked again here, so a value changed by an earlier reset
        // call decides this block's branch.
        if (PlayerPrefs.GetInt("PugYes76") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 76;


                commonPlayerPrefsPugsReset(76);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 77, key PugYes77. Its block is checked between 76 and 78, with no special handling.
        if (PlayerPrefs.GetInt("PugYes77") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 77;


                commonPlayerPrefsPugsReset(77);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }


        // Slot 78: for a pass to display correctly, pugDespStrings needs 79 or more entries.
        if (PlayerPrefs.GetInt("PugYes78") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 78;


                commonPlayerPrefsPugsReset(78);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 79 closes the seventies. The check for slot 80 follows.
        if (PlayerPrefs.GetInt("PugYes79") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 79;


                commonPlayerPrefsPugsReset(79);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }


        // Slot 80: index 80 requires at least 81 entries in both arrays.
        if (PlayerPrefs.GetInt("PugYes80") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 80;


                commonPlayerPrefsPugsReset(80);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 81, name key pug81name. The string is read only when a coroutine resumes, not when
        // this block runs.
        if (PlayerPrefs.GetInt("PugYes81") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 81;


                commonPlayerPrefsPugsReset(81);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 82: a pass here means any coroutines started earlier will also show slot 82 if no
        // later slot passes.
        if (PlayerPrefs.GetInt("PugYes82") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 82;


                commonPlayerPrefsPugsReset(82);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 83: a refusal here adds one more repeated StoreTweenScale call in this press.
        if (PlayerPrefs.GetInt("PugYes83") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 83;


                commonPlayerPrefsPugsReset(83);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }


        // Slot 84, key PugYes84. Only the value 1 counts as flagged.
        if (PlayerPrefs.GetInt("PugYes84") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 84;


                commonPlayerPrefsPugsReset(84);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 85: both myTextures and pugDespStrings are indexed with 85 if this is the final
        // pass.
        if (PlayerPrefs.GetInt("PugYes85") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 85;


                commonPlayerPrefsPugsReset(85);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 86: commonPlayerPrefsPugsReset(86) runs only when mainpugsendout reads 0 at this
        // check.
        if (PlayerPrefs.GetInt("PugYes86") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 86;


                commonPlayerPrefsPugsReset(86);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 87 follows the common rule: the last passing slot in check order wins.
        if (PlayerPrefs.GetInt("PugYes87") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 87;


                commonPlayerPrefsPugsReset(87);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 88: one more coroutine on a pass. It waits one second of scaled time before
        // touching the display.
        if (PlayerPrefs.GetInt("PugYes88") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 88;


                commonPlayerPrefsPugsReset(88);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 89 ends the eighties. Only slots 90 to 99 follow it.
        if (PlayerPrefs.GetInt("PugYes89") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 89;


                commonPlayerPrefsPugsReset(89);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }


        // Slot 90: index 90 needs 91 entries in each array.
        if (PlayerPrefs.GetInt("PugYes90") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 90;


                commonPlayerPrefsPugsReset(90);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 91, key PugYes91. A pass overwrites every choice made by earlier slots.
        if (PlayerPrefs.GetInt("PugYes91") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 91;


                commonPlayerPrefsPugsReset(91);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 92: a refusal shows the shared message and leaves newPugGenerateValue as the last
        // passing slot so far.
        if (PlayerPrefs.GetInt("PugYes92") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 92;


                commonPlayerPrefsPugsReset(92);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 93: name key pug93name, read on a final pass.
        if (PlayerPrefs.GetInt("PugYes93") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 93;


                commonPlayerPrefsPugsReset(93);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 94: six checks remain after this one, for slots 95 to 99.
        if (PlayerPrefs.GetInt("PugYes94") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 94;


                commonPlayerPrefsPugsReset(94);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 95: pugtranslatenewGenerate is set again on a pass, however many earlier blocks set
        // it.
        if (PlayerPrefs.GetInt("PugYes95") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 95;


                commonPlayerPrefsPugsReset(95);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 96: myTextures[96] is shown only if slots 97, 98 and 99 do not pass.
        if (PlayerPrefs.GetInt("PugYes96") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 96;


                commonPlayerPrefsPugsReset(96);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 97, key PugYes97. It is checked in the same way as the other slots.
        if (PlayerPrefs.GetInt("PugYes97") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {
                
                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 97;


                commonPlayerPrefsPugsReset(97);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 98: if it passes and slot 99 does not, 98 is the index every pending coroutine
        // reads.
        if (PlayerPrefs.GetInt("PugYes98") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 98;


                commonPlayerPrefsPugsReset(98);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }

        // Slot 99 is checked last. Any pass here decides the shown hamster for the whole press,
        // and index 99 needs 100 entries in both arrays.
        if (PlayerPrefs.GetInt("PugYes99") == 1)
        {
            if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {

                pugtranslatenewGenerate = true;
                StartCoroutine(waitToGoDownpugtranslateNormalnewgenerate(1f));
                newPugGenerateValue = 99;


                commonPlayerPrefsPugsReset(99);

            }
            else
            {
                commonPopup.SetActive(true);
                StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                commonLabel.text = "Your hamster has gone out, you \ncan select this option, when \nyour hamster returns back.";
            }
        }
    }

    /// <summary>
    /// The old hamster goes down while pugtranslatenewGenerate is true. After waitTime the flag is
    /// cleared and the chosen hamster shows: newPugGenerateValue is read after the wait, so it is
    /// the last slot that the press flagged.
    /// </summary>
    IEnumerator waitToGoDownpugtranslateNormalnewgenerate(float waitTime)
    {
        // Each coroutine gets its own WaitForSeconds. Several started in one press all resume
        // after about the same second and then write the same fields one after another.
        yield return new WaitForSeconds(waitTime);
        // Cleared by whichever started coroutine resumes first. The ones that resume later set it
        // to false again, which changes nothing.
        pugtranslatenewGenerate = false;
        // newPugGenerateValue is used directly as the array index. myTextures must therefore hold
        // an entry for every slot that can pass, up to 100 entries to cover slot 99. A value of 37
        // shows myTextures[37].
        pugChangecolor.sprite2D = myTextures[newPugGenerateValue];
        // The key is built by string concatenation, so slot 37 reads the string saved under
        // pug37name.
        PugName.text = PlayerPrefs.GetString("pug" + newPugGenerateValue + "name");
        // Read at the same index as the sprite, so pugDespStrings must line up with myTextures
        // entry by entry. Entry 37 of each is shown together.
        PugDescription.text = pugDespStrings[newPugGenerateValue];
    }
}
