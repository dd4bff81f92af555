/*
 * Looks up a localized name and description for an anatomy object in tables for three languages.
 * Bone, muscle and organ tables each expose an English name array and localized name and detail
 * arrays, matched by index. TranslateName first finds the body system from the nearest ancestor
 * with a known name, then picks the tables by system and WhichLang. It tries an exact match, then
 * one with a side suffix removed, then a substring match, in an order that depends on the system.
 * TranslateQuizName uses the same steps but takes a name string and a system id and returns only
 * the name. Both return the input name when nothing matches.
 */
using UnityEngine;

public class Translate
{
    /// <summary>
    /// One table object per category and language. WhichLang 1, 2 and 3 select among them, and any
    /// other value falls back to the same set as 1.
    /// </summary>
    BoneDataFR boneInfoDetailFR;
    BoneDataES boneInfoDetailES;
    BoneDataDE boneInfoDetailDE;

    MuscleDataFR muscleInfoDetailFR;    
    MuscleDataES muscleInfoDetailES;
    MuscleDataDE muscleInfoDetailDE;

    OrganDataFR organInfoDetailFR;    
    OrganDataES organInfoDetailES;
    OrganDataDE organInfoDetailDE;


    public Translate()
    {
        boneInfoDetailFR = new BoneDataFR();
        boneInfoDetailES = new BoneDataES();
        boneInfoDetailDE = new BoneDataDE();

        muscleInfoDetailFR = new MuscleDataFR();        
        muscleInfoDetailES = new MuscleDataES();
        muscleInfoDetailDE = new MuscleDataDE();

        organInfoDetailFR = new OrganDataFR();        
        organInfoDetailES = new OrganDataES();
        organInfoDetailDE = new OrganDataDE();
    }

    /// <summary>
    /// Returns a two-element array: [0] is the localized name and [1] the detail text, or the
    /// lowercased object name and a fixed message when no table entry matches.
    /// </summary>
    public string[] TranslateName(GameObject SelectedObject, int WhichLang)
    {
        string[] valueArray = new string[2];
        string fixedName;
        string realname;
        int index = -1;
        int length, i;
        int systemID;
        GameObject parentGameObject = null;
        GameObject parentparentGameObject, parent;
        string[] namesEN;
        string[] namesLang;
        string[] details;

        // The name is lowercased once. Table entries are lowercased at each comparison, so
        // matching ignores case.
        fixedName = SelectedObject.gameObject.name.ToLower();     
           
        parentGameObject = SelectedObject; 

        systemID = -1;
        parent = parentGameObject;

        // Find which system of name it is from.
        // -1: Unknown, 0: Skeleton, 1: Muscle, 
        // 2: Circulation, 3: Digestive, 4: Nervous, 
        // 6: Respiratory, 7: Urogenital, 8: Ear, 9: Eye
        while (true)
        {
            // Walks up from the selected object's own parent. The nearest ancestor with a listed
            // name sets the system. Names are matched case-sensitively, and reaching the root
            // leaves systemID at -1, which skips every lookup below.
            if (parent.transform.parent == null)
                break;
            parentparentGameObject = parent.transform.parent.gameObject;
            if (parentparentGameObject.name == "Skeletal")
            {
                systemID = 0;
                break;
            }
            else if (parentparentGameObject.name == "Muscular")
            {
                systemID = 1;
                break;
            }
            else if (parentparentGameObject.name == "Circulatory")
            {
                systemID = 2;
                break;
            }
            else if (parentparentGameObject.name == "Digestive")
            {
                systemID = 3;
                break;
            }
            else if (parentparentGameObject.name == "Nervous")
            {
                systemID = 4;
                break;
            }
            else if (parentparentGameObject.name == "Respiratory")
            {
                systemID = 6;
                break;
            }
            else if (parentparentGameObject.name == "Urogenital")
            {
                systemID = 7;
                break;
            }
            else if (parentparentGameObject.name == "ear")
            {
                systemID = 8;
                break;
            }
            else if (parentparentGameObject.name == "eye")
            {
                systemID = 9;
                break;
            }
            parent = parentparentGameObject;
        }

        // Search scantily if Skeletal system
        if (systemID == 0)
        {
            if (WhichLang == 1)
            {
                namesEN = boneInfoDetailFR.namesEN;
                namesLang = boneInfoDetailFR.namesFR;
                details = boneInfoDetailFR.detailsFR;
            }
            else if (WhichLang == 2)
            {
                namesEN = boneInfoDetailES.namesEN;
                namesLang = boneInfoDetailES.namesES;
                details = boneInfoDetailES.detailsES;
            }
            else if (WhichLang == 3)
            {
                namesEN = boneInfoDetailDE.namesEN;
                namesLang = boneInfoDetailDE.namesDE;
                details = boneInfoDetailDE.detailsDE;
            }
            else
            {
                namesEN = boneInfoDetailFR.namesEN;
                namesLang = boneInfoDetailFR.namesFR;
                details = boneInfoDetailFR.detailsFR;
            }

            index = -1;
            length = namesEN.Length;
            // getRealString removes a trailing side marker, so "femur l" is matched as "femur".
            realname = getRealString(fixedName);
            realname = realname.ToLower();

            for (i = 0; i < length; i++)
            {
                string val = namesEN[i].ToLower();
                if (realname == val)
                {                    
                    index = i;
                    break;
                }
            }
            if (index >= 0)
            {                
                valueArray[0] = namesLang[index];
                valueArray[1] = details[index];
                return valueArray;
            }
            else
            {
                // The substring fallback takes the first entry in array order that the full name
                // contains, so an entry that appears earlier and is contained in a longer entry's
                // name can match first.
                for (i = 0; i < length; i++)
                {
                    string val = namesEN[i].ToLower();
                    if (fixedName.ToLower().Contains(val))
                    {
                        index = i;
                        break;
                    }
                }
                if (index >= 0)
                {
                    valueArray[0] = namesLang[index];
                    valueArray[1] = details[index];
                    return valueArray;
                }
            }
        }

        // Muscles get only the exact match after suffix stripping, with no substring fallback. A
        // miss falls through to the default result because systemID 1 fails the organ test below.
        if (systemID == 1)
        {
            if (WhichLang == 1)
            {
                namesEN = muscleInfoDetailFR.namesEN;
                namesLang = muscleInfoDetailFR.namesFR;
                details = muscleInfoDetailFR.detailsFR;
            }
            else if (WhichLang == 2)
            {
                namesEN = muscleInfoDetailES.namesEN;
                namesLang = muscleInfoDetailES.namesES;
                details = muscleInfoDetailES.detailsES;
            }
            else if (WhichLang == 3)
            {
                namesEN = muscleInfoDetailDE.namesEN;
                namesLang = muscleInfoDetailDE.namesDE;
                details = muscleInfoDetailDE.detailsDE;
            }
            else
            {
                namesEN = muscleInfoDetailFR.namesEN;
                namesLang = muscleInfoDetailFR.namesFR;
                details = muscleInfoDetailFR.detailsFR;
            }
            
            index = -1;
            length = namesEN.Length;
            realname = getRealString(fixedName);
            realname = realname.ToLower();
            for (i = 0; i < length; i++)
            {
                string val = namesEN[i].ToLower();
                if (realname == val)
                {
                    index = i;
                    break;
                }
            }
            if (index >= 0)
            {
                valueArray[0] = namesLang[index];
                valueArray[1] = details[index];
                return valueArray;
            }            
        }

        // Any system id of 2 or more uses the organ tables. Unlike bones and muscles, the first
        // attempt compares the full name without removing a suffix.
        if (systemID > 1)
        {
            if (WhichLang == 1)
            {
                namesEN = organInfoDetailFR.namesEN;
                namesLang = organInfoDetailFR.namesFR;
                details = organInfoDetailFR.detailsFR;
            }
            else if (WhichLang == 2)
            {
                namesEN = organInfoDetailES.namesEN;
                namesLang = organInfoDetailES.namesES;
                details = organInfoDetailES.detailsES;
            }
            else if (WhichLang == 3)
            {
                namesEN = organInfoDetailDE.namesEN;
                namesLang = organInfoDetailDE.namesDE;
                details = organInfoDetailDE.detailsDE;
            }
            else
            {
                namesEN = organInfoDetailFR.namesEN;
                namesLang = organInfoDetailFR.namesFR;
                details = organInfoDetailFR.detailsFR;
            }

            index = -1;
            length = namesEN.Length;
            for (i = 0; i < length; i++)
            {
                string val = namesEN[i].ToLower();
                if (fixedName == val)
                {                    
                    index = i;
                    break;
                }
            }
            if (index >= 0)
            {
                valueArray[0] = namesLang[index];
                valueArray[1] = details[index];
                return valueArray;
            }

            length = namesEN.Length;
            char cEnd;
            // Unlike getRealString, the character before a final 'l' or 'r' is not checked, so the
            // last two characters are dropped whenever the name ends in either letter. "heart l"
            // becomes "heart".
            cEnd = fixedName[fixedName.Length - 1];
            if (cEnd == 'l' || cEnd == 'r')
            {
                realname = fixedName.Substring(0, fixedName.Length - 2);
            }			
            else if (cEnd == ' ')
            {
                realname = fixedName.Substring(0, fixedName.Length - 1);
            }
            else
            {
                realname = fixedName;
            }			

            for (i = 0; i < length; i++)
            {
                string val = namesEN[i].ToLower();
                if (realname == val)
                {                    
                    index = i;
                    break;
                }
            }

            if (index >= 0)
            {
                valueArray[0] = namesLang[index];
                valueArray[1] = details[index];
                return valueArray;
            }

            // Check if contains the name or not
            for (i = 0; i < length; i++)
            {
                string val = namesEN[i].ToLower();
                if (fixedName.Contains (val) )
                {
                    index = i;
                    break;
                }
            }
            // Same first-match-in-array-order rule as in the bone substring search.
            if (index >= 0)
            {
                valueArray[0] = namesLang[index];
                valueArray[1] = details[index];
                return valueArray;
            }
        }
        // The default keeps the lowercased name, not the original casing.
        valueArray[0] = fixedName;
        valueArray[1] = "information is not available!";
        return valueArray;
    }

    /// <summary>
    /// The quiz lookup returns a single localized name. mQuizSystemID 0 uses bones, 1 uses muscles
    /// and any other value uses organs.
    /// </summary>
    public string TranslateQuizName(string testName, int mQuizSystemID, int WhichLang)
    {
        string realname;
        string strTransName = string.Empty;

        int index = -1;
        int numParts, i;
        string[] namesEN;
        string[] namesLang;

        if (mQuizSystemID == 0)
        {
            // Skeleton system 
            if (WhichLang == 1)
            {
                namesEN = boneInfoDetailFR.namesEN;
                namesLang = boneInfoDetailFR.namesFR;                
            }
            else if (WhichLang == 2)
            {
                namesEN = boneInfoDetailES.namesEN;
                namesLang = boneInfoDetailES.namesES;
            }
            else if (WhichLang == 3)
            {
                namesEN = boneInfoDetailDE.namesEN;
                namesLang = boneInfoDetailDE.namesDE;
            }
            else
            {
                namesEN = boneInfoDetailFR.namesEN;
                namesLang = boneInfoDetailFR.namesFR;
            }

            index = -1;
            numParts = namesEN.Length;
            // testName is lowercased only after suffix stripping, so getRealString sees the
            // original casing.
            realname = getRealString(testName);
            realname = realname.ToLower();
            for (i = 0; i < numParts; i++)
            {
                string val = namesEN[i].ToLower();
                if (realname == val)
                {
                    index = i;                    
                    break;
                }
            }

            if (index >= 0)
            {
                strTransName = namesLang[index];
                return strTransName;
            }
            else    // When Femur L-> Femur
            {
                // The fallback replaces only the matched English part of the lowercased name with
                // the localized text and keeps the rest, such as a side marker, in the result.
                for (i = 0; i < numParts; i++)
                {
                    string val = namesEN[i].ToLower();
                    if (testName.ToLower().Contains(val))
                    {
                        index = i;
                        strTransName = testName.ToLower().Replace(val, namesLang[index]);
                        break;
                    }
                }
                if (index >= 0)
                {
                    return strTransName;
                }
            }
        }
        else if (mQuizSystemID == 1)
        {
            if (WhichLang == 1)
            {
                namesEN = muscleInfoDetailFR.namesEN;
                namesLang = muscleInfoDetailFR.namesFR;                
            }
            else if (WhichLang == 2)
            {
                namesEN = muscleInfoDetailES.namesEN;
                namesLang = muscleInfoDetailES.namesES;
            }
            else if (WhichLang == 3)
            {
                namesEN = muscleInfoDetailDE.namesEN;
                namesLang = muscleInfoDetailDE.namesDE;
            }
            else
            {
                namesEN = muscleInfoDetailFR.namesEN;
                namesLang = muscleInfoDetailFR.namesFR;
            }
            
            // As in TranslateName, muscles get only the suffix-stripped exact match.
            index = -1;
            numParts = namesEN.Length;
            realname = getRealString(testName);
            realname = realname.ToLower();
            for (i = 0; i < numParts; i++)
            {
                string val = namesEN[i].ToLower();
                if (realname == val)
                {
                    index = i;                    
                    break;
                }
            }
            if (index >= 0)
            {
                strTransName = namesLang[index];
                return strTransName;
            }
        }
        else
        {
            // In this branch testName is never lowercased, so a name with capitals can match an
            // entry only through its lowercase parts.
            if (WhichLang == 1)
            {
                namesEN = organInfoDetailFR.namesEN;
                namesLang = organInfoDetailFR.namesFR;                
            }
            else if (WhichLang == 2)
            {
                namesEN = organInfoDetailES.namesEN;
                namesLang = organInfoDetailES.namesES;
            }
            else if (WhichLang == 3)
            {
                namesEN = organInfoDetailDE.namesEN;
                namesLang = organInfoDetailDE.namesDE;
            }
            else
            {
                namesEN = organInfoDetailFR.namesEN;
                namesLang = organInfoDetailFR.namesFR;
            }
            
            index = -1;
            numParts = namesEN.Length;
            for (i = 0; i < numParts; i++)
            {
                string val = namesEN[i].ToLower();
                if (testName == val)
                {
                    index = i;                    
                    break;
                }
            }
            if (index >= 0)
            {
                strTransName = namesLang[index];
                return strTransName;
            }

            numParts = namesEN.Length;
            // Check visible quiz object's name ends with right or left
            char cEnd;
            // The same two-character trim for names ending in 'l' or 'r' as in TranslateName's
            // organ search.
            cEnd = testName[testName.Length - 1];			
            if (cEnd == 'l' || cEnd == 'r')
            {
                realname = testName.Substring(0, testName.Length - 2);
            }			
            else if (cEnd == ' ')
            {
                realname = testName.Substring(0, testName.Length - 1);
            }
            else
            {
                realname = testName;
            }			
            
            for (i = 0; i < numParts; i++)
            {
                string val = namesEN[i].ToLower();
                if (realname == val)
                {
                    index = i;                    
                    break;
                }
            }

            if (index >= 0)
            {
                strTransName = namesLang[index];                
                return strTransName;
            }

            // Check if contains the name or NOT.
            for (i = 0; i < numParts; i++)
            {
                string val = namesEN[i].ToLower();
                // The first entry in array order that testName contains wins.
                if (testName.Contains(val) == true)
                {
                    index = i;
                    break;
                }
            }
            if (index >= 0)
            {
                strTransName = namesLang[index];                
                return strTransName;
            }
        }
        // With no match, the name comes back exactly as given, casing included.
        strTransName = testName;
        return strTransName;
    }

    // For convert from Femur l to Femur, Leg.r to Leg
    string getRealString(string testName)
    {
        char cEnd;
        string realname = string.Empty;

        // Check visible object's name ends with right or left
        cEnd = testName[testName.Length - 1];
        // The one-character side marker is removed only when a non-letter precedes it. "femur l"
        // and "leg.r" become "femur" and "leg", while "femoral" stays whole. A single trailing
        // space is also trimmed.
        if ((cEnd == 'l' || cEnd == 'r') && !char.IsLetter(testName[testName.Length - 2]))
        {
            realname = testName.Substring(0, testName.Length - 2);
        }
        else if (cEnd == ' ')
        {
            realname = testName.Substring(0, testName.Length - 1);
        }
        else
        {
            realname = testName;
        }
        return realname;
    }
}
