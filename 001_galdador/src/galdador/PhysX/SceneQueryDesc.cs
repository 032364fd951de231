/*
 * Pairs a managed scene-query report with a native PhysX scene-query descriptor whose execute mode
 * lives at offset 4 of the inherited data block. The report is kept only as a managed reference
 * until Update wraps it in a freshly allocated native adapter. Update then writes that adapter's
 * pointer into the descriptor's first slot and returns the descriptor pointer. Update must
 * therefore follow any change to Report before the native side sees it.
 */
using System;

namespace galdador.PhysX {
    public class SceneQueryDesc : SceneQueryDescBase
    {
        internal ISceneQueryReport report;

        internal unsafe NxSceneQueryDesc* Update()
        {
            // After SetToDefault or the parameterless constructor, Update throws until Report is
            // assigned.
            if (this.report == null)
            {
                throw new Exception();
            }
            giSceneQueryReport* voidSlot = (giSceneQueryReport*) Module1.@new(8);
            bool flag = false;
            // The flag is set only after InitSceneQueryReport returns, so if that call throws, the
            // finally block deletes the 8-byte allocation.
            try
            {
                giSceneQueryReport* reportToUnmanagedAdapter;
                if (voidSlot != null)
                {
                    reportToUnmanagedAdapter = Module1.InitSceneQueryReport(voidSlot, this.report);
                    flag = true;
                }
                else
                {
                    // When the allocation returned null, a null adapter pointer is stored in the
                    // descriptor.
                    reportToUnmanagedAdapter = (giSceneQueryReport*) 0;
                    flag = true;
                }
                *(giSceneQueryReport**) this.data = reportToUnmanagedAdapter;
            }
            finally
            {
                if (!flag)
                {
                    Module1.delete(voidSlot);
                }
            }
            return ((NxSceneQueryDesc*) this.data);
        }

        public unsafe SceneQueryDesc(ISceneQueryReport Report, SceneQueryExecuteModes ExecuteMode)
        {
            try
            {
                this.report = Report;
                *(int*) ((byte*) this.data + 4) = (int) ExecuteMode;
            }
            catch
            {
                // If storing the fields throws, the caller never receives the object, so the base
                // class resources are released here before the exception is rethrown.
                base.Dispose(true);
                throw;
            }
        }

        public SceneQueryDesc()
        {
        }

        public unsafe bool IsValid =>
            Module1.NxSceneQueryDesc_isValid((NxSceneQueryDesc*) this.data);

        public unsafe void SetToDefault()
        {
            // Clears the managed report as well, so Update throws until a new report is assigned.
            this.report = null;
            Module1.NxSceneQueryDesc_setToDefault((NxSceneQueryDesc*) this.data);
        }

        public unsafe SceneQueryExecuteModes ExecuteMode
        {
            get => 
                ((SceneQueryExecuteModes) (*(int*) ((byte*) this.data + 4)));
            set => 
                *(int*) ((byte*) this.data + 4) = (int) value;
        }

        public ISceneQueryReport Report
        {
            get => 
                this.report;
            set => 
                this.report = value;
        }
    }
}
