/*
 * Serves localized UI and validation texts from the "WebConfigurationTelephony" resource set
 * through static accessors that look entries up by key. Each key gets two members. One returns the
 * text as a string, through ATResourceServices.GetString or, when it takes an object argument,
 * through ATResourceServices.Format. Its "Obj" twin returns a new ATResourceString built from the
 * same set name, key and argument. No field or cache is kept, so there is no shared state and no
 * required call order; every read goes back to ATResourceServices or constructs a fresh object.
 * Keys that take an argument are methods, and keys without one are read-only properties.
 */
namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
  using CALBEREL.Atlas.Resource;

  internal sealed partial class ResX
  {
    /// <summary>
    /// Only the key literal inside the getter decides which entry is read; the property name is
    /// never used for lookup. Renaming the property leaves the resolved text unchanged, while
    /// editing the literal points it at a different entry.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_InBusiness
    {
      get
      {
        // GetString runs on each read rather than once per class. Code that reads this inside a
        // loop makes one lookup per iteration, and storing the result in a local turns that into a
        // single lookup.
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_InBusiness");
      }
    }

    /// <summary>
    /// The Obj twin returns an ATResourceString rather than text, built from the set name and the
    /// same key as the string accessor above it. Because of "new", each read yields a distinct
    /// instance, so two reads never return the same reference.
    /// </summary>
    public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_InBusinessObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_InBusiness");
      }
    }

    /// <summary>
    /// The string and Obj accessors of one pair each hold their own copy of the key literal. Both
    /// must be edited together, or the two would resolve different entries for what callers treat
    /// as one text.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_LabelSoundInBusiness_Text
    {
      get
      {
        // The set name "WebConfigurationTelephony" is repeated as a literal in every accessor in
        // this class rather than held in a constant. Moving the entries to another set means
        // changing each literal in both members of every pair.
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_LabelSoundInBusiness_Text");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_LabelSoundInBusiness_TextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_LabelSoundInBusiness_Text");
      }
    }

    /// <summary>
    /// Accessors that take a value are methods with an object parameter, so any argument fits, and
    /// value types such as an int or a DateTime are boxed on the call. The argument reaches
    /// ATResourceServices.Format unchanged, next to the same set name and key pattern the plain
    /// getters use.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_Validation_EndTime_LessThan_StartTime(object arg0)
    {
      return ATResourceServices.Format("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_EndTime_LessThan_StartTime", arg0);
    }

    /// <summary>
    /// The Obj form passes arg0 as a third constructor argument beside set name and key. The object
    /// is therefore built from exactly the inputs that Format receives in the method above.
    /// </summary>
    public static ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_EndTime_LessThan_StartTimeObj(object arg0)
    {
      return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_EndTime_LessThan_StartTime", arg0);
    }

    /// <summary>
    /// The exclusion list has eight header accessor pairs, Column0 through Column7, and the column
    /// index is part of each key. No accessor takes the index as a number, so code choosing a
    /// header must call the member whose name carries that index; for example, column 3 reads the
    /// Column3 accessors.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column0_HeaderText
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column0_HeaderText");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column0_HeaderTextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column0_HeaderText");
      }
    }

    public static string Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column1_HeaderText
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column1_HeaderText");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column1_HeaderTextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column1_HeaderText");
      }
    }

    /// <summary>
    /// The header getters return bare text and hold no link to any grid. Which visual column shows
    /// which header depends only on where the caller assigns the result.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column2_HeaderText
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column2_HeaderText");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column2_HeaderTextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column2_HeaderText");
      }
    }

    public static string Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column3_HeaderText
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column3_HeaderText");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column3_HeaderTextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column3_HeaderText");
      }
    }

    public static string Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column4_HeaderText
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column4_HeaderText");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column4_HeaderTextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column4_HeaderText");
      }
    }

    public static string Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column5_HeaderText
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column5_HeaderText");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column5_HeaderTextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column5_HeaderText");
      }
    }

    public static string Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column6_HeaderText
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column6_HeaderText");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column6_HeaderTextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column6_HeaderText");
      }
    }

    /// <summary>
    /// Column7 is the highest exclusion index here. A Column8 header would need a new accessor pair
    /// and a new resource entry, since no code in this class computes keys from numbers.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column7_HeaderText
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column7_HeaderText");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column7_HeaderTextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListExclusions_Column7_HeaderText");
      }
    }

    /// <summary>
    /// Five forwarding-scenario header pairs exist, Column0 through Column4, declared in the order
    /// 1, 2, 4, 3, 0. Declaration order has no effect, because each getter performs its own lookup
    /// with its own key literal.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column1_HeaderText
    {
      get
      {
        // The literal spells the list part as "DraggableListForwardingSenarios", and it must match
        // the resource entry character for character. The exclusion headers use
        // "DraggableListExclusions", so the two header groups never share an entry even where
        // their column numbers match.
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column1_HeaderText");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column1_HeaderTextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column1_HeaderText");
      }
    }

    public static string Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column2_HeaderText
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column2_HeaderText");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column2_HeaderTextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column2_HeaderText");
      }
    }

    public static string Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column4_HeaderText
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column4_HeaderText");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column4_HeaderTextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column4_HeaderText");
      }
    }

    public static string Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column3_HeaderText
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column3_HeaderText");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column3_HeaderTextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column3_HeaderText");
      }
    }

    public static string Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column0_HeaderText
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column0_HeaderText");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column0_HeaderTextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListForwardingSenarios_Column0_HeaderText");
      }
    }

    /// <summary>
    /// The outside and inside keys are not symmetric. Replacing "Outside" with "Inside" in this
    /// literal gives "...ForwardingForInsideBusinessTime_Text", which differs from the
    /// "...InsideBusinessTimer_Text" literal below, so neither key can be built from the other by
    /// substitution.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_LiteralCommanderForwardingForOutsideBusinessTime_Text
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_LiteralCommanderForwardingForOutsideBusinessTime_Text");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_LiteralCommanderForwardingForOutsideBusinessTime_TextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_LiteralCommanderForwardingForOutsideBusinessTime_Text");
      }
    }

    public static string Ids_CtrlCallCenterGroupQueue_LiteralCommanderForwardingForInsideBusinessTimer_Text
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_LiteralCommanderForwardingForInsideBusinessTimer_Text");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_LiteralCommanderForwardingForInsideBusinessTimer_TextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_LiteralCommanderForwardingForInsideBusinessTimer_Text");
      }
    }

    /// <summary>
    /// Like every accessor here, this returns only the text. Where and how it is displayed is
    /// decided entirely by the caller that reads it.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_IRadToolTipForwardingForOutsideBusinessTimeWarning
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_IRadToolTipForwardingForOutsideBusinessTimeWarning");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_IRadToolTipForwardingForOutsideBusinessTimeWarningObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_IRadToolTipForwardingForOutsideBusinessTimeWarning");
      }
    }

    /// <summary>
    /// InfoTextForwarding and TargetText below each take exactly one argument. Format is only ever
    /// called with arg0, so a text needing two inserted values cannot be produced through these
    /// accessors.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_InfoTextForwarding(object arg0)
    {
      return ATResourceServices.Format("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_InfoTextForwarding", arg0);
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_InfoTextForwardingObj(object arg0)
    {
      return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_InfoTextForwarding", arg0);
    }

    /// <summary>
    /// This entry has no argument and goes through GetString, so its text comes back exactly as
    /// stored, with nothing inserted at run time.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_CheckBoxUseForwardingForInAndOutsideBusinessTime_Text
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_CheckBoxUseForwardingForInAndOutsideBusinessTime_Text");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_CheckBoxUseForwardingForInAndOutsideBusinessTime_TextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_CheckBoxUseForwardingForInAndOutsideBusinessTime_Text");
      }
    }

    /// <summary>
    /// TargetText is a method, not a property, so a caller cannot read it without supplying arg0.
    /// Its Obj twin below likewise requires the value at construction.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_TargetText(object arg0)
    {
      return ATResourceServices.Format("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_TargetText", arg0);
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_TargetTextObj(object arg0)
    {
      return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_TargetText", arg0);
    }

    /// <summary>
    /// The two LiteralInfo entries, this one and LiteralInfoForwardingScenarios below, are fixed
    /// texts read through GetString, unlike the neighbouring InfoTextForwarding, which is formatted
    /// with an argument.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_LiteralInfoForwardingForInAndOutsideBusinessTime_Text
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_LiteralInfoForwardingForInAndOutsideBusinessTime_Text");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_LiteralInfoForwardingForInAndOutsideBusinessTime_TextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_LiteralInfoForwardingForInAndOutsideBusinessTime_Text");
      }
    }

    public static string Ids_CtrlCallCenterGroupQueue_LiteralInfoForwardingScenarios_Text
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_LiteralInfoForwardingScenarios_Text");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_LiteralInfoForwardingScenarios_TextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_LiteralInfoForwardingScenarios_Text");
      }
    }

    /// <summary>
    /// The validation texts for exclusions and forwarding take arg0 and pass it straight to Format.
    /// This class neither checks nor converts the value, so what it stands for is settled by each
    /// caller.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_Name_Missing(object arg0)
    {
      return ATResourceServices.Format("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_Name_Missing", arg0);
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_Name_MissingObj(object arg0)
    {
      return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_Name_Missing", arg0);
    }

    /// <summary>
    /// Forwarding_Duration is the only validation key shown here whose name refers to forwarding
    /// rather than exclusions. It follows the same single-argument Format pattern as the others.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_Validation_Forwarding_Duration(object arg0)
    {
      return ATResourceServices.Format("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Forwarding_Duration", arg0);
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_Forwarding_DurationObj(object arg0)
    {
      return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Forwarding_Duration", arg0);
    }

    public static string Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_StartDate_Missing(object arg0)
    {
      return ATResourceServices.Format("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_StartDate_Missing", arg0);
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_StartDate_MissingObj(object arg0)
    {
      return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_StartDate_Missing", arg0);
    }

    /// <summary>
    /// StartTime_Invalid and EndTime_Invalid below are two distinct keys, each with its own pair. A
    /// caller reporting both problems reads two separate messages rather than one combined text.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_StartTime_Invalid(object arg0)
    {
      return ATResourceServices.Format("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_StartTime_Invalid", arg0);
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_StartTime_InvalidObj(object arg0)
    {
      return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_StartTime_Invalid", arg0);
    }

    public static string Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_EndTime_Invalid(object arg0)
    {
      return ATResourceServices.Format("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_EndTime_Invalid", arg0);
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_EndTime_InvalidObj(object arg0)
    {
      return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_EndTime_Invalid", arg0);
    }

    public static string Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_EndDate_LessThan_StartDate(object arg0)
    {
      return ATResourceServices.Format("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_EndDate_LessThan_StartDate", arg0);
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_EndDate_LessThan_StartDateObj(object arg0)
    {
      return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_EndDate_LessThan_StartDate", arg0);
    }

    public static string Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_EndTime_LessOrEqual_StartTime(object arg0)
    {
      return ATResourceServices.Format("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_EndTime_LessOrEqual_StartTime", arg0);
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_EndTime_LessOrEqual_StartTimeObj(object arg0)
    {
      return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_EndTime_LessOrEqual_StartTime", arg0);
    }

    /// <summary>
    /// StartDate_LessOrEqual_Today and EndDate_LessThan_CurrentDate further down only fetch message
    /// text. No date or time comparison happens anywhere in this class; the result depends solely
    /// on the key and arg0.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_StartDate_LessOrEqual_Today(object arg0)
    {
      return ATResourceServices.Format("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_StartDate_LessOrEqual_Today", arg0);
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_StartDate_LessOrEqual_TodayObj(object arg0)
    {
      return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_StartDate_LessOrEqual_Today", arg0);
    }

    /// <summary>
    /// DisplayEmptyInfoText keys exist in three variants in this class: InBusiness, Exclusion and
    /// Forwarding. Each is a separate key with its own accessor pair, so one cannot stand in for
    /// another.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Exclusion
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Exclusion");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_ExclusionObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Exclusion");
      }
    }

    /// <summary>
    /// Name_NotUnique takes arg0, while Exclusion_ID_NotUnique further down is a plain property
    /// with no argument. Callers can therefore pass a value only into the name message.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_Name_NotUnique(object arg0)
    {
      return ATResourceServices.Format("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_Name_NotUnique", arg0);
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_Name_NotUniqueObj(object arg0)
    {
      return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_Name_NotUnique", arg0);
    }

    /// <summary>
    /// Global_Exclusion_Warning_Tooltip is read without an argument. Any context a tooltip needs
    /// must already be part of the stored text.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_Global_Exclusion_Warning_Tooltip
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Global_Exclusion_Warning_Tooltip");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_Global_Exclusion_Warning_TooltipObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Global_Exclusion_Warning_Tooltip");
      }
    }

    public static string Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_EndDate_LessThan_CurrentDate(object arg0)
    {
      return ATResourceServices.Format("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_EndDate_LessThan_CurrentDate", arg0);
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_EndDate_LessThan_CurrentDateObj(object arg0)
    {
      return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusions_EndDate_LessThan_CurrentDate", arg0);
    }

    /// <summary>
    /// LabelJournalDetails follows the plain-property pattern. Both members of the pair carry the
    /// same key literal, which matches the property name without its "Obj" suffix.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_LabelJournalDetails_Text
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_LabelJournalDetails_Text");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_LabelJournalDetails_TextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_LabelJournalDetails_Text");
      }
    }

    /// <summary>
    /// This entry is read through GetString rather than Format, so no argument is ever supplied to
    /// it, even though every other validation key in this class takes one.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_ID_NotUnique
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_ID_NotUnique");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_ID_NotUniqueObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_Validation_Exclusion_ID_NotUnique");
      }
    }

    /// <summary>
    /// The Forwarding variant of DisplayEmptyInfoText pairs with LabelSoundForwarding below in the
    /// same way the InBusiness variant pairs with LabelSoundInBusiness at the top. All four are
    /// argument-free properties.
    /// </summary>
    public static string Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Forwarding
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Forwarding");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_ForwardingObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_DraggableListSounds_DisplayEmptyInfoText_Forwarding");
      }
    }

    public static string Ids_CtrlCallCenterGroupQueue_LabelSoundForwarding_Text
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_LabelSoundForwarding_Text");
      }
    }

    public static ATResourceString Ids_CtrlCallCenterGroupQueue_LabelSoundForwarding_TextObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "Ids_CtrlCallCenterGroupQueue_LabelSoundForwarding_Text");
      }
    }

    /// <summary>
    /// From here to the end, the key literals start with lowercase "ids_" while the property names
    /// start with "Ids_". A case-sensitive search of the resources for the property name finds
    /// nothing. The literal, not the name, is what ATResourceServices receives.
    /// </summary>
    public static string Ids_SystemError
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "ids_SystemError");
      }
    }

    public static ATResourceString Ids_SystemErrorObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "ids_SystemError");
      }
    }

    /// <summary>
    /// InvalidPort and InvalidSTUNServerAddress are fixed texts with no argument, so these
    /// accessors cannot insert the rejected port or address value into the message.
    /// </summary>
    public static string Ids_InvalidPort
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "ids_InvalidPort");
      }
    }

    public static ATResourceString Ids_InvalidPortObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "ids_InvalidPort");
      }
    }

    public static string Ids_InvalidSTUNServerAddress
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "ids_InvalidSTUNServerAddress");
      }
    }

    public static ATResourceString Ids_InvalidSTUNServerAddressObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "ids_InvalidSTUNServerAddress");
      }
    }

    /// <summary>
    /// StunServerActiveDesc, like the other STUN entries in this class, is read with the lowercase
    /// "ids_" literal in both the string getter and the Obj twin.
    /// </summary>
    public static string Ids_StunServerActiveDesc
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "ids_StunServerActiveDesc");
      }
    }

    public static ATResourceString Ids_StunServerActiveDescObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "ids_StunServerActiveDesc");
      }
    }

    /// <summary>
    /// "ids_StunServerDaliogHeading" is the key exactly as it is looked up and must stay so in both
    /// members of this pair. Changing its spelling in only one of them would split the pair across
    /// two entries.
    /// </summary>
    public static string Ids_StunServerDaliogHeading
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "ids_StunServerDaliogHeading");
      }
    }

    public static ATResourceString Ids_StunServerDaliogHeadingObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "ids_StunServerDaliogHeading");
      }
    }

    /// <summary>
    /// StunServerIPAddressFQDN and StunServerPort below are argument-free properties. The values
    /// themselves are never passed into this class; only their label texts come out of it.
    /// </summary>
    public static string Ids_StunServerIPAddressFQDN
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "ids_StunServerIPAddressFQDN");
      }
    }

    public static ATResourceString Ids_StunServerIPAddressFQDNObj
    {
      get
      {
        return new ATResourceString("WebConfigurationTelephony", "ids_StunServerIPAddressFQDN");
      }
    }

    public static string Ids_StunServerPort
    {
      get
      {
        return ATResourceServices.GetString("WebConfigurationTelephony", "ids_StunServerPort");
      }
    }

    public static ATResourceString Ids_StunServerPortObj
    {
      get
      {
        // As with every Obj member, this builds a new ATResourceString on each read. Nothing in
        // this class reuses or stores an instance between calls.
        return new ATResourceString("WebConfigurationTelephony", "ids_StunServerPort");
      }
    }
  }
}
