using System.Collections.Generic;
using EvsaNia;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Coordinator Face Match Search. Handles screens and later on remote calls
    /// </summary>
    public class CoordinatorFaceMatchSearch
    {
        private Device _device;
        private FormFaceMatchSearch _formfacematchsearch;

        /// <summary>
        /// Device
        /// </summary>
        public Device Device
        {
            get { return _device; }
            set { _device = value; }
        }

        /// <summary>
        /// Form Show - called from Coordinator
        /// </summary>
        public void FormFaceMatchShow()
        {
            // Each call builds a new form and overwrites the field, so only the latest form can be
            // closed or notified through this class.
            _formfacematchsearch = new FormFaceMatchSearch();
            // The device is copied into the form at creation; assigning Device afterwards does not
            // update an open form.
            _formfacematchsearch.Device = Device;
            _formfacematchsearch.FaceMatchGetGroups += FaceSearchGroups;
            _formfacematchsearch.FaceSearchByGroupDetails += FaceSearchByGroupDetails;
            _formfacematchsearch.FaceSearchByPerson += FaceSearchByPerson;
            // Shown modeless, so this method returns at once.
            _formfacematchsearch.Show();
        }

        /// <summary>
        /// Form Face Match Search - Close 
        /// </summary>
        public void FormFaceMatchSearchClose()
        {
            // Throws NullReferenceException if no form has been shown yet.
            _formfacematchsearch.Close();
        }

        /// <summary>
        /// List<FaceSearchGroup> FaceSearchGroups - calls HAL FaceSearchGroups
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public List<FaceSearchGroup> FaceSearchGroups(Device device)
        {
            // A thin pass-through; the device comes from the form's callback, not from the Device
            // property.
            return Builder.CoordinatorHal.FaceSearchGroups(device);
        }

        /// <summary>
        /// List<FaceSearchGroupPerson> FaceSearchByGroupDetails - calls HAL FaceSearchByGroupDetails
        /// </summary>
        /// <param name="device"></param>
        /// <param name="faceSearchGroup"></param>
        /// <returns></returns>
        public List<FaceSearchGroupPerson> FaceSearchByGroupDetails(Device device, FaceSearchGroup faceSearchGroup)
        {
            return Builder.CoordinatorHal.FaceSearchByGroupDetails(device, faceSearchGroup);
        }

        /// <summary>
        /// FaceSearchByPerson
        /// </summary>
        /// <param name="device"></param>
        /// <param name="faceSearchRequest"></param>
        public void FaceSearchByPerson(Device device, FaceSearchRequest faceSearchRequest)
        {
            Builder.CoordinatorHal.FaceSearchByPerson(device, faceSearchRequest);
        }

        public void FaceSearchResultsAborted(Device device, List<FaceSearchByPersonResult> results)
        {
            // Depends on a form from FormFaceMatchShow; calling it earlier throws.
            _formfacematchsearch.SearchAborted(device, results);
        }
    }
}
