/*
 * Holds the face-enrolment service settings as a nested AermSvc object whose two string properties
 * map directly to the JSON file. Copying between instances goes field by field, so the receiving
 * object keeps its own AermSvc instance rather than sharing the source's.
 */
namespace RallaDor
{
    public class FaceEnrollConfigJsn
    {
        public FaceEnrollConfigJsnItem AermSvc { get; set; }

        public FaceEnrollConfigJsn()
        {
            // AermSvc is created here so that a new, empty object can be filled through
            // SetFaceEnrollConfigJsn without a null check.
            AermSvc = new FaceEnrollConfigJsnItem();
        }

        public void SetFaceEnrollConfigJsn(FaceEnrollConfigJsn inConjsn)
        {
            AermSvc.SetFaceEnrollConfigJsnItem(inConjsn.AermSvc);
        }

        public void GetFaceEnrollConfigJsn(ref FaceEnrollConfigJsn outConJsn)
        {
            outConJsn.AermSvc.SetFaceEnrollConfigJsnItem(AermSvc);
        }

        public void ClearData()
        {
            AermSvc.ClearData();
        }
    }

    public class FaceEnrollConfigJsnItem
    {
        public string AermFaceEnrollSvcUri { get; set; }
        public string AermFaceEnrollImageCheckMethod { get; set; }

        public FaceEnrollConfigJsnItem()
        {
            // Both fields start as empty strings rather than null, and ClearData restores this
            // state.
            AermFaceEnrollSvcUri = "";
            AermFaceEnrollImageCheckMethod = "";
        }

        public void ClearData()
        {
            AermFaceEnrollSvcUri = "";
            AermFaceEnrollImageCheckMethod = "";
        }

        public void SetFaceEnrollConfigJsnItem(FaceEnrollConfigJsnItem inItem)
        {
            AermFaceEnrollSvcUri = inItem.AermFaceEnrollSvcUri;
            AermFaceEnrollImageCheckMethod = inItem.AermFaceEnrollImageCheckMethod;
        }
        public void GetFaceEnrollConfigJsnItem(ref FaceEnrollConfigJsnItem outItem)
        {
            outItem.AermFaceEnrollSvcUri = AermFaceEnrollSvcUri;
            outItem.AermFaceEnrollImageCheckMethod = AermFaceEnrollImageCheckMethod;
        }
    }
}
