/*
 * Sets promotion display state on product rows: the icon path, the selected promotion id and its
 * name. LoadPromoData attaches promotion views from the promotion DAL and greys the icon of
 * products that have promotions. LoadSelectedPromoData restores the choices kept in
 * App.PromotionViewSelectionList. ReloadPromotionOrder replays the promotions on the lines of the
 * order at App.OrderOperateIndex. Each method changes the items of the collection it is given and
 * returns that same collection.
 */
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace taldaLor.SFA.Shared.Utility
{
    public class PromotionHelper
    {
        public static ObservableCollection<PRODUCTVIEW> LoadPromoData(ObservableCollection<PRODUCTVIEW> productviews)
        {
            // ToList copies only the list; its items are the same PRODUCTVIEW objects, so whatever
            // the DAL sets on them shows in productviews.
            new DAL_PROMOTION().GetProductPromotionViewWithProducts(productviews.ToList(), App.PromotionCurrentInfo, null);
            // Gray marks a product that has promotions but none chosen yet; products without
            // promotions keep whatever icon the DAL left.
            foreach (var pro in productviews.Where(x => x.PRODUCT_PROMOTION_VIEW.ContainPromotions.Count > 0))
                pro.PRODUCT_PROMOTION_VIEW.ImagePath = "/Images/prom_gray.png";
            return productviews;
        }

        public static ObservableCollection<PRODUCTVIEW> LoadSelectedPromoData(ObservableCollection<PRODUCTVIEW> productviews, bool type, string strOrderType)
        {
            // A product chosen on before takes back its promotion view from App.PromotionViewSelectionList.
            foreach (var pro in productviews)
            {
                // Only the first saved entry for the product with a non-empty selection counts;
                // when the selection list is null, every product stays unchanged.
                var saved = App.PromotionViewSelectionList?.FirstOrDefault(x => x.ProductID == pro.PRODUCT_ID && !string.IsNullOrEmpty(x.PromotionSelectionID));
                if (saved != null)
                {
                    pro.PRODUCT_PROMOTION_VIEW = saved;
                    // The name is null when PromotionCurrentInfo is null or holds no promotion
                    // with that id.
                    pro.PROMOTION_SELECTED_NAME = App.PromotionCurrentInfo?.FirstOrDefault(x => x.ID == saved.PromotionSelectionID)?.NAME;
                }
            }
            return productviews;
        }

        public static ObservableCollection<PRODUCTVIEW> ReloadPromotionOrder(ObservableCollection<PRODUCTVIEW> productviews, ObservableCollection<ORDERVIEW> orderlist)
        {
            try
            {
                // An OrderOperateIndex outside orderlist throws; the catch below then returns the
                // products unchanged.
                foreach (var orderline in orderlist[App.OrderOperateIndex].Orderlineviews)
                {
                    // Lines whose product is not in productviews are skipped; if two lines share a
                    // product, the later line decides its state.
                    var pro = productviews.FirstOrDefault(x => x.PRODUCT_ID == orderline.Product_ID);

                    if (pro != null)
                    {
                        if (string.IsNullOrEmpty(orderline.Promotion_id))
                        {
                            // A line without a promotion clears the selection. The icon turns gray
                            // if the product has promotions to choose from and is blanked if it
                            // has none.
                            if (pro.PRODUCT_PROMOTION_VIEW.ContainPromotions.Count == 0)
                            {
                                pro.PRODUCT_PROMOTION_VIEW.ImagePath = "";
                                pro.PRODUCT_PROMOTION_VIEW.PromotionSelectionID = "";
                            }
                            else
                            {
                                pro.PRODUCT_PROMOTION_VIEW.ImagePath = "/Images/prom_gray.png";
                                pro.PRODUCT_PROMOTION_VIEW.PromotionSelectionID = "";
                            }

                        }
                        else
                        {
                            pro.PRODUCT_PROMOTION_VIEW.ImagePath = "/Images/prom_green.png";
                            pro.PRODUCT_PROMOTION_VIEW.PromotionSelectionID = orderline.Promotion_id;
                            // First throws when the promotion id is not in PromotionCurrentInfo.
                            // The catch then returns early, so earlier lines stay applied and
                            // later ones are not.
                            pro.PROMOTION_SELECTED_NAME = App.PromotionCurrentInfo.First(x => x.ID == orderline.Promotion_id).NAME;
                        }
                    }
                }

                return productviews;
            }
            catch (Exception)
            {
                return productviews;
            }
        }
    }
}
