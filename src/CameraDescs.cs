namespace FensaTro
{
    public class CameraDescs {
        public CameraDesc[] descs;

        /// <summary>
        /// One entry per model ID 0..127, so any ID the camera reports can index descs. An ID
        /// with no model name keeps CameraDesc's defaults.
        /// </summary>
        public CameraDescs() {
            ModelTexts modelTexts = new ModelTexts();
            descs = new CameraDesc[128];
            for (int id = 0; id < descs.Length; id++) {
                descs[id] = new CameraDesc();
                // Wide-D comes with the models from ID 68 up, where setCameraCap keeps its On button.
                descs[id].WideD = 68 <= id;
                if (modelTexts.modelName[id] != null) {
                    descs[id].name = modelTexts.modelName[id];
                    // The PAL models are the names that end in "P".
                    if (descs[id].name.EndsWith("P")) {
                        descs[id].format = "PAL";
                    }
                }
            }
        }
    }
}
