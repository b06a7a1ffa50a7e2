namespace Bibouroku.Amazon {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-03-31")]
    public enum AudienceRating {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        PG,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PG-13")]
        PG13,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NC-17")]
        NC17,
        
        /// <remarks/>
        NR,
        
        /// <remarks/>
        Unrated,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,
        
        /// <remarks/>
        FamilyViewing,
    }
}
namespace Bibouroku.Amazon {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using Microsoft.Web.Services3;
    using System.Web.Services.Description;
    using System.Xml;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void BrowseNodeLookupCompletedEventHandler(object sender, BrowseNodeLookupCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void CartAddCompletedEventHandler(object sender, CartAddCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void CartClearCompletedEventHandler(object sender, CartClearCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void CartCreateCompletedEventHandler(object sender, CartCreateCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void CartGetCompletedEventHandler(object sender, CartGetCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void CartModifyCompletedEventHandler(object sender, CartModifyCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-03-31")]
    public enum CartModifyRequestItemAction {
        
        /// <remarks/>
        MoveToCart,
        
        /// <remarks/>
        SaveForLater,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-03-31")]
    public enum Condition {
        
        /// <remarks/>
        All,
        
        /// <remarks/>
        New,
        
        /// <remarks/>
        Used,
        
        /// <remarks/>
        Collectible,
        
        /// <remarks/>
        Refurbished,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void CustomerContentLookupCompletedEventHandler(object sender, CustomerContentLookupCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void CustomerContentSearchCompletedEventHandler(object sender, CustomerContentSearchCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-03-31")]
    public enum DeliveryMethod {
        
        /// <remarks/>
        Ship,
        
        /// <remarks/>
        ISPU,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void HelpCompletedEventHandler(object sender, HelpCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-03-31")]
    public enum HelpRequestHelpType {
        
        /// <remarks/>
        Operation,
        
        /// <remarks/>
        ResponseGroup,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void ItemLookupCompletedEventHandler(object sender, ItemLookupCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-03-31")]
    public enum ItemLookupRequestIdType {
        
        /// <remarks/>
        ASIN,
        
        /// <remarks/>
        UPC,
        
        /// <remarks/>
        SKU,
        
        /// <remarks/>
        EAN,
        
        /// <remarks/>
        ISBN,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void ItemSearchCompletedEventHandler(object sender, ItemSearchCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-03-31")]
    public enum ItemSearchRequestAvailability {
        
        /// <remarks/>
        Available,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-03-31")]
    public enum ListListType {
        
        /// <remarks/>
        WishList,
        
        /// <remarks/>
        WeddingRegistry,
        
        /// <remarks/>
        BabyRegistry,
        
        /// <remarks/>
        Listmania,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void ListLookupCompletedEventHandler(object sender, ListLookupCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-03-31")]
    public enum ListLookupRequestListType {
        
        /// <remarks/>
        WishList,
        
        /// <remarks/>
        Listmania,
        
        /// <remarks/>
        WeddingRegistry,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void ListSearchCompletedEventHandler(object sender, ListSearchCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-03-31")]
    public enum ListSearchRequestListType {
        
        /// <remarks/>
        WishList,
        
        /// <remarks/>
        WeddingRegistry,
        
        /// <remarks/>
        BabyRegistry,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void MultiOperationCompletedEventHandler(object sender, MultiOperationCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-03-31")]
    public enum RelatedItemsRelationship {
        
        /// <remarks/>
        Parents,
        
        /// <remarks/>
        Children,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void SellerListingLookupCompletedEventHandler(object sender, SellerListingLookupCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-03-31")]
    public enum SellerListingLookupRequestIdType {
        
        /// <remarks/>
        Exchange,
        
        /// <remarks/>
        Listing,
        
        /// <remarks/>
        ASIN,
        
        /// <remarks/>
        SKU,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void SellerListingSearchCompletedEventHandler(object sender, SellerListingSearchCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-03-31")]
    public enum SellerListingSearchRequestOfferStatus {
        
        /// <remarks/>
        Open,
        
        /// <remarks/>
        Closed,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void SellerLookupCompletedEventHandler(object sender, SellerLookupCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void SimilarityLookupCompletedEventHandler(object sender, SimilarityLookupCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-03-31")]
    public enum SimilarityLookupRequestSimilarityType {
        
        /// <remarks/>
        Intersection,
        
        /// <remarks/>
        Random,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void TagLookupCompletedEventHandler(object sender, TagLookupCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-03-31")]
    public enum TagTagType {
        
        /// <remarks/>
        Item,
        
        /// <remarks/>
        ListmaniaList,
        
        /// <remarks/>
        Guide,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void TransactionLookupCompletedEventHandler(object sender, TransactionLookupCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void VehiclePartLookupCompletedEventHandler(object sender, VehiclePartLookupCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void VehiclePartSearchCompletedEventHandler(object sender, VehiclePartSearchCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public delegate void VehicleSearchCompletedEventHandler(object sender, VehicleSearchCompletedEventArgs e);
}
