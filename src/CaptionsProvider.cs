/*
 * Lazily builds one shared Captions instance from the system language on first read of Current,
 * then returns that same instance on every later read.
 */
using UnityEngine;

public static class CaptionsProvider
{
    #region Variables

    private static Captions s_refCaptions = null;
    #endregion

    #region Methods
	
    public static Captions Current
    {
        get
        {
            if (s_refCaptions == null)
            {
                string strLanguage = Application.systemLanguage.ToString();
	
                // Any language other than French gets EnglishCaptions.
                if (strLanguage == SystemLanguage.French.ToString())
                    s_refCaptions = new FrenchCaptions();
                else
                    s_refCaptions = new EnglishCaptions() ;
            }
            
            return s_refCaptions;
        }
    }

    #endregion
}
